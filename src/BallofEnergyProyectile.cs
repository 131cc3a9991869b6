/*
 * Pooled projectile that starts inactive and moves right at forwardSpeed. It switches itself off
 * when its lifetime ends or when it collides with anything.
 */
using UnityEngine;

public class BallofEnergyProyectile : MonoBehaviour {
	public   float life = 1f;
	public   float dmg = 100;	
	public   float forwardSpeed = 20;
	public   float timetoDie;
	Vector3 velocity = Vector3.zero;
	
	// Use this for initialization
	void Start () {
		
		gameObject.SetActive(false);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		CountDown();
		
	}
	
	void FixedUpdate()
	{
		velocity.x = forwardSpeed;
		transform.position += velocity * Time.deltaTime;
	}

	public void Activate()
	{
		forwardSpeed = 20;
		// The expiry is an absolute time. For example, life 1 at Time.time 10 gives 11. A stale
		// value would switch the projectile off on its next Update.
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
	{gameObject.SetActive (false);}
		
}
