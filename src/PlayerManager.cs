using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms.GameCenter;

/// <summary>
/// Flapping player: constant forward speed, gravity, tap to flap, death on hazard collision.
/// </summary>
public class PlayerManager : MonoBehaviour {
	public bool restart;
	public bool godMode;
	public GameObject DeadOption;
	public GameObject HealthBar;
	public GameObject BackStopper;
	public bool touched;
	private bool didFlap;
	public bool autoRetry = true;
	public Vector3 gravity;
	public Vector3 flapVelocity; //velocity when flapped
	public float maxSpeed = 5f; //fastest this bird can go - Vertical
	public float forwardSpeed = 5f;//fastest this bird can go - Forward
	private float deathCooldown;
	private Animator animator;
	private Vector3 velocity = Vector3.zero; //varibles, x, y, z slash up, down, left,right,forward,Backward
	private bool dead = false;
	static private PlayerManager myInstance;
	
	
	static public PlayerManager Instance{
		get{ //if we ask for the instance then we get the instance
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(PlayerManager)) as PlayerManager;
			return myInstance;
			
		}
		
	}
	
	// Use this for initialization
	void Start () {
		// Resets timeScale, which a pause or death screen may have left at 0 before a reload.
		Time.timeScale = 1;
		HealthBar.SetActive (false);
		animator = transform.GetComponentInChildren<Animator>();//if you have multiple animators inside 1 object than the childrens will go from top to bottom, first will be the upper children
		if (animator == null) {
			Debug.LogError("Didn't find animator!");
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Touch is latched in Update and consumed in FixedUpdate so a tap between physics steps is
		// not lost.
		if (touched) {
			didFlap = true;
			touched = false;
		}
	}
	
	void FixedUpdate(){
		if (dead)
			return; //Stop the code from doing what is after, if bird is dead, as soon as we are dead there wont be anymore velocity no more going forward
		velocity.x = forwardSpeed;
		// Gravity adds up each step; with gravity -10 and step 0.02 the downward speed grows by
		// 0.2 per step.
		velocity += gravity * Time.deltaTime;
		
		if (didFlap) {
			animator.SetTrigger("DoFlap"); // Play Flap animation
			didFlap = false;
			// Zeroing a fall first makes every flap give the same upward kick however fast the
			// bird was dropping.
			if (velocity.y < 0f){ //Before applyng flap velocity if they are negative, meaning they are currently falling, also helps with arbitrary values and the direction, and set to 0
				velocity.y = 0f;
			}
			velocity += flapVelocity; //when tapped, our current velocity is modified by the value of the flap velocity
		}
		
		// Clamps the whole vector, so forward speed shrinks whenever vertical speed is high.
		velocity = Vector3.ClampMagnitude (velocity, maxSpeed); //Prevents velocity from getting to big
		
		transform.position += velocity * Time.deltaTime;
	}

	void OnCollisionEnter2D(Collision2D other){
		// Only Destroy or Wolf tagged objects kill; godMode ignores them.
		if (other.gameObject.tag == "Destroy" || other.gameObject.tag == "Wolf") {
			if(!godMode){
				animator.SetTrigger ("Death");
				dead = true;
				velocity.x = 0;
				StartCoroutine(EndAnimation());
			}
		}
	}
	void OnTriggerEnter2D(Collider2D other){
		// Stopping forward motion here starts the stationary phase with health bar and back
		// stopper.
		if (other.gameObject.tag == "ForwardStopper") {
			forwardSpeed = 0f;
			HealthBar.SetActive (true);
			BackStopper.SetActive (true);
		}
	}

	private IEnumerator EndAnimation(){
		// Short wait lets the death animation play before reloading or showing the dead menu.
		yield return new WaitForSeconds(.3f);
		if (autoRetry == true) {
			//Restart the game
			Application.LoadLevel(Application.loadedLevel);
		}else {
			DeadOption.SetActive(true);
			//Stop the game
			Time.timeScale = 0;
		} 
	}
}
