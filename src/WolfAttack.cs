/*
 * Flies an attack object at a constant velocity and hides it when its lifetime ends.
 */
using UnityEngine;

public class WolfAttack : MonoBehaviour 
{
	public Vector3 attackVelocity; 
	public float timetoDie = 0;
	public float life = 1;
	public float dmg = 200;

	private Vector3 velocity = Vector3.zero;
	
	// Use this for initialization
	void Start () 
	{
		// Velocity is read once here, so later attackVelocity edits are ignored.
		velocity += attackVelocity; 
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		CountDown ();
	}
	
	void FixedUpdate()
	{
		transform.position += velocity*Time.deltaTime;
	}	
	
	public void Activate()
	{
		timetoDie = Time.time + life;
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
		// If Activate was not called after re-enabling, timetoDie is already past and the object
		// hides at once.
		if(timetoDie < Time.time)
		{
			Deactivate ();
		}
	}
}
