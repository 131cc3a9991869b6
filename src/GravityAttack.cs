/*
 * Moving attack object. Start adds attackVelocity to velocity and then deactivates the object.
 * While it is active, each FixedUpdate moves it by velocity, and each Update starts another
 * coroutine that deactivates it after 20 seconds.
 */
using UnityEngine;
using System.Collections;

public class GravityAttack : MonoBehaviour {

	public Vector3 attackVelocity;
	public float dmg = 200;
	
	private Vector3 velocity = Vector3.zero;

	// Use this for initialization
	void Start () {
	
		velocity += attackVelocity;
		
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
		 CountDown();
	}
	
	void FixedUpdate()
	{
		transform.position += velocity * Time.deltaTime;
	}
		
	public void Deactivate()
	{
		if(gameObject.activeInHierarchy)
		{
			gameObject.SetActive(false);
		}
	}
	
	void CountDown()
	{
		StartCoroutine(GravityAttackTime());
	}

	
	IEnumerator GravityAttackTime()
	{
		yield return new WaitForSeconds(20.0f);
		
		Deactivate();
	}
}
