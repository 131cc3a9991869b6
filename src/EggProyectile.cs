/*
 * Pooled egg projectile that moves along x at forwardSpeed until its lifetime ends or it hits
 * something. EggShooterPool reactivates it and calls Activate, which resets speed and expiry time.
 * CountDown hides it once Time.time passes timetoDie.
 */
using UnityEngine;
using System.Collections;

public class EggProyectile : MonoBehaviour {
	public float life = 1.0f;
	public float dmg = 100.0f;
	public float forwardSpeed = 20F;
	public float timetoDie = 0.0f;
	Vector3 velocity = Vector3.zero;
	Animator animator;
	
	// Use this for initialization
	void Start () {
		animator = transform.GetComponent<Animator>();
		// Starts hidden, so a new instance waits in the pool until fired.
		gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		CountDown ();
	}
	
	void FixedUpdate(){
		velocity.x = forwardSpeed;
		transform.position += velocity * Time.deltaTime;
	}
	
	public void Activate (){
		forwardSpeed = 20F;
		// With life 1.0 and speed 20, the egg travels about 20 units before CountDown deactivates
		// it.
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
		if (other.gameObject.tag != "Wolf" || other.gameObject.tag != "Lizard" || other.gameObject.tag != "FlameOrb") {
			StartCoroutine(EggAnim());
		}
		// Deactivating here also stops any EggAnim coroutine started for this hit, so these tags
		// hide the egg at once.
		if (other.gameObject.tag == "Wolf" || other.gameObject.tag == "Lizard" || other.gameObject.tag == "FlameOrb") {
			gameObject.SetActive (false);
		}
	}
	/// <summary>
	/// Stops the egg and plays Death, then hides it after 0.3 s. The next Activate restores the
	/// speed.
	/// </summary>
	IEnumerator EggAnim(){
		animator.SetTrigger ("Death");
		forwardSpeed = 0;
		yield return new WaitForSeconds (0.3f);
		gameObject.SetActive (false);
	}
}
