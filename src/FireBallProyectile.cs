/*
 * Pooled fireball that moves along x and hides itself after life seconds or on any collision.
 * FireBallShooterPool reactivates it and calls Activate to reset speed and expiry time.
 */
using UnityEngine;

public class FireBallProyectile : MonoBehaviour {

	
	public float life = 1.0f;
	public float dmg = 100.0f;
	public float forwardSpeed = 20F;
	public float timetoDie = 0.0f;
	Vector3 velocity = Vector3.zero;
	
	// Use this for initialization
	void Start () {
	
		// Starts hidden, so new instances wait in the pool.
		gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		CountDown ();
	}
	
	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime gives the fixed step, so the ball moves forwardSpeed
	/// units per second.
	/// </summary>
	void FixedUpdate(){
		velocity.x = forwardSpeed;
		transform.position += velocity * Time.deltaTime;
	}
	
	public void Activate (){
		forwardSpeed = 20F;
		timetoDie = Time.time + life;
	}
	
	public void Deactivate (){
		if (gameObject.activeInHierarchy) {
			gameObject.SetActive (false);
		}
	}
	
	void CountDown(){
		if (timetoDie < Time.time) {
			Deactivate ();
		}
	}
	void OnCollisionEnter2D (Collision2D other) {
			gameObject.SetActive (false);
	}
}
