/*
 * Tracks the wolf boss's health, takes damage from tagged collisions once the battle is on, and
 * plays a death sequence when health runs out. Another script sets battleStarted. From then on,
 * Update lifts godmode each frame and keeps BitePool active. At zero health, dead is set once and
 * hits are blocked. DeadAnimation then flashes the explosions, and WolfDead flags the level
 * complete through Level1Manager and hides the boss.
 */
using UnityEngine;
using System.Collections;

public class BossWolfLife : MonoBehaviour {
	public float maxLife = 50000;
	public float currentLife = 50000;
	public float percent;
	public float scale;
	
	public bool godmode = true;
	float eggDmg = 1000;
	float biteDmg = 500;
	float tongueDmg = 5000;
	float fireDmg = 10000;
	float highDmg = 10000;
	float lowDmg = 2500;
	
	public bool dead = false;
	public bool DeadAnim = false;
	public bool battleStarted = false;
	public GameObject explosion1, explosion2, explosion3, explosion4;
	public GameObject BitePool;
	Animator animator;
	static BossWolfLife myInstance;
	
	/// <summary>
	/// Looks the boss up in the scene on first use and caches it. It yields null when no
	/// BossWolfLife exists, and a destroyed boss compares equal to null, so the scene is searched
	/// again.
	/// </summary>
	public static BossWolfLife Instance {
		get{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(BossWolfLife)) as BossWolfLife;
			}
			
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		// percent is one hundredth of maxLife, so scale equals currentLife/maxLife: 50000 over 500
		// is 100, and 100 divided by 100 gives 1.
		percent = maxLife/100;
		scale = (currentLife/percent)/100;
		// Through ChickenManager_Lvl2, this makes DeadOptionsLevelNames switch on its WolfDen
		// object.
		ChickenManager_Lvl2.Instance.playingLevel1 = true;
		explosion1.SetActive (false);
		explosion2.SetActive (false);
		explosion3.SetActive (false);
		explosion4.SetActive (false);
		animator = transform.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Recomputed every frame: 25000 left gives 0.5, and the value goes negative when the last
		// hit overshoots zero.
		scale = (currentLife/percent)/100;
		if (battleStarted == true && dead == false) {
			godmode = false;
			BitePool.SetActive (true);
		}
		// Setting dead at once keeps this block and its coroutine from running again.
		if ((currentLife <= 0) && (dead == false)) {
			dead = true;
			eggDmg = 0;
			biteDmg = 0;
			BitePool.SetActive (false);
			godmode = true;
			StartCoroutine(DeadAnimation());
		}
	}
	void OnCollisionEnter2D (Collision2D other) {
		// A collider has one tag, so a hit subtracts one damage value. For example, a FireBall at
		// full health leaves 50000 - 10000 = 40000.
		if (other.gameObject.tag == "Bite" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= biteDmg;
		}
		if (other.gameObject.tag == "Egg" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= eggDmg;
		}
		if (other.gameObject.tag == "Tongue" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= tongueDmg;
		}
		if (other.gameObject.tag == "FireBall" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= fireDmg;
		}
		if (other.gameObject.tag == "HighDamage" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= highDmg;
		}
		if (other.gameObject.tag == "LowDamage" && godmode == false) {
			animator.SetTrigger ("Hurt");
			currentLife -= lowDmg;
		}
	}
	/// <summary>
	/// Runs after the explosions. 0.2 s later it flags the level complete and deactivates the boss,
	/// which also ends its coroutines.
	/// </summary>
	IEnumerator WolfDead() {
		yield return new WaitForSeconds (0.2f);
		if (DeadAnim == true) {
			Level1Manager.Instance.levelComplete = true;
			gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Cycles explosions 1 to 4 twice, each on for 0.23 s with a 0.1 s gap after it, about 2.64 s
	/// in all. The sound is started again only if it has stopped.
	/// </summary>
	IEnumerator DeadAnimation(){
		if (dead == true) {
			explosion1.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion1.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion2.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion2.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion3.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion3.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion4.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion4.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion1.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion1.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion2.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion2.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion3.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion3.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			explosion4.SetActive (true);
			if (audio.isPlaying == false){
				audio.Play();
			}
			yield return new WaitForSeconds (0.23f);
			explosion4.SetActive (false);
			yield return new WaitForSeconds (0.1f);
			DeadAnim = true;
			StartCoroutine(WolfDead());
		}
	}
}
