/*
 * Moves its object by a fixed velocity and hides it after a wait. Start adds attackVelocity into
 * velocity once and deactivates the object until other code turns it on.
 */
using UnityEngine;
using System.Collections;

public class RollingRockAttack : MonoBehaviour {
	
	private Vector3 velocity = Vector3.zero;
	public Vector3 attackVelocity;
	public float dmg = 200;
	// Use this for initialization
	void Start () 
	{
		velocity += attackVelocity;
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		CountDown();
		
	}
	
	void FixedUpdate()
	{
		transform.position += velocity * Time.deltaTime;
	}
		
	public void Deactivate()
	{
		if (gameObject.activeInHierarchy){
			gameObject.SetActive(false);
		}
	}
		
	void CountDown()
	{
			// Called every frame, so each active frame starts another two-second wait that ends in
			// Deactivate.
			StartCoroutine(WaitToDie());
	}
	
	private IEnumerator WaitToDie()
	{
		yield return new WaitForSeconds(2);
		Deactivate();
	}
}
