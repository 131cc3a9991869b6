using UnityEngine;

/// <summary>
/// Pooled projectile: starts inactive, flies right for life seconds after Activate, then hides
/// itself.
/// </summary>
public class MoustacheProyectile : MonoBehaviour {
	public float timetoDie;
	public float life = 1f;
	public float dmg = 100f;
	public float forwardSpeed = 20f;
	private Vector3 velocity = Vector3.zero; //varibles, x, y, z slash up, down, left,right,forward,Backward
	// Use this for initialization
	void Start () {
		// Disables itself at Start so a fresh pool instance stays hidden until the pool activates
		// it.
		this.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		CountDown ();
	}
	
	void FixedUpdate(){
		// Moves by Time.deltaTime inside FixedUpdate, which Unity reports as the fixed step there.
		velocity.x = forwardSpeed;
		transform.position += velocity * Time.deltaTime;
	}
	
	public void Activate(){
		forwardSpeed = 20f;
		// Must be called after SetActive(true); with life 1 and speed 20 it travels about 20
		// units.
		timetoDie = Time.time + life;
	}
	
	public void Deactivate(){
		if (this.gameObject.activeInHierarchy){
			this.gameObject.SetActive (false);
		}
	}
	
	private void CountDown(){
		if (timetoDie < Time.time){
			Deactivate ();
		}
	}
	
	private void OnCollisionEnter2D(Collision2D other){
		// Any collision returns it to the pool at once, before its lifetime ends.
		this.gameObject.SetActive (false);
	}
}
