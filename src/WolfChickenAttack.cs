/*
 * Moves at a constant velocity and hides when its lifetime ends or when it hits an object tagged
 * Wolf.
 */
using UnityEngine;

public class WolfChickenAttack : MonoBehaviour 
{
	public Vector3 attackVelocity; 
	public float timetoDie = 0;
	public float life = 1;
	public float dmg = 200;

	private Vector3 velocity = Vector3.zero;
	
	// Use this for initialization
	void Start () 
	{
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
		// For example, activating at 10 s with life 1 sets timetoDie to 11, and the first Update
		// after that hides it.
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
			Deactivate ();
		}
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "Wolf")
		{
			gameObject.SetActive (false);
		}
	}
}
