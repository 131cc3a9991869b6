/*
 * Projectile that moves along positive x at forwardSpeed and hides after its lifetime or on any
 * collision.
 */
using UnityEngine;

public class WolfProyectile : MonoBehaviour 
{
	public float timetoDie = 0;
	public float life = 1;
	public float dmg = 100;
	public float forwardSpeed = 20;

	private Vector3 velocity = Vector3.zero;
	
	// Use this for initialization
	void Start () 
	{
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		CountDown ();
	}
	
	void FixedUpdate()
	{
		// x is reassigned every physics step, so forwardSpeed changes take effect at once; y and z
		// stay zero.
		velocity.x = forwardSpeed;
		transform.position += velocity*Time.deltaTime;
	}	
	
	public void Activate()
	{
		// Activate resets the speed to 20, overriding any value set earlier.
		forwardSpeed = 20;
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
		if(timetoDie < Time.time)
		{
			Deactivate();
		}
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		gameObject.SetActive(false);
	}
}
