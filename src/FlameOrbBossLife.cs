/*
 * Tracks the flame orb boss's health and takes damage from tagged collisions once another script
 * sets battleStarted. From then on, Update lifts godmode and keeps FirePool and GravityPool
 * active. At zero health, dead is set once and hits are blocked. DeadAnimation then flashes the
 * explosions, and FlameOrbDead flags the level complete through Level3Manager and hides the boss.
 */
using UnityEngine;
using System.Collections;

public class FlameOrbBossLife : MonoBehaviour {
	public float maxLife = 200000;
	public float currentLife = 200000;
	public float percent;
	public float scale;
	
	public bool godmode = true;
	float eggDmg = 2000;
	float biteDmg = 2500;
	float tongueDmg = 4000;
	float fireDmg = 1000;
	float highDmg = 4000;
	float lowDmg = 2500;
	
	public bool dead = false;
	public bool DeadAnim = false;
	public bool battleStarted = false;
	public GameObject explosion1, explosion2, explosion3, explosion4;
	public GameObject FirePool;
	public GameObject GravityPool;
	Animator animator;
	static FlameOrbBossLife myInstance;
	
	/// <summary>
	/// Finds the boss in the scene on first use and caches it. It yields null if none exists and
	/// searches again after the cached one is destroyed.
	/// </summary>
	public static FlameOrbBossLife Instance {
		get{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(FlameOrbBossLife)) as FlameOrbBossLife;
			}
			
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		// percent is 200000 / 100 = 2000, so scale equals currentLife/maxLife and starts at
		// (200000/2000)/100 = 1.
		percent = maxLife/100;
		scale = (currentLife/percent)/100;
		// Through ChickenManager_Lvl2, this makes DeadOptionsLevelNames switch on its RocksTrial
		// object.
		ChickenManager_Lvl2.Instance.playingLevel3 = true;
		explosion1.SetActive (false);
		explosion2.SetActive (false);
		explosion3.SetActive (false);
		explosion4.SetActive (false);
		animator = transform.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// For example, 50000 left gives (50000/2000)/100 = 0.25. The value goes negative if the
		// last hit overshoots zero.
		scale = (currentLife/percent)/100;
		if (battleStarted == true && dead == false) {
			godmode = false;
			FirePool.SetActive (true);
			GravityPool.SetActive (true);
		}
		// dead is set at once so this runs only once. godmode then blocks every further hit,
		// whatever the damage values.
		if ((currentLife <= 0) && (dead == false)) {
			dead = true;
			eggDmg = 0;
			biteDmg = 0;
			tongueDmg = 0;
			fireDmg = 0;
			FirePool.SetActive (false);
			godmode = true;
			StartCoroutine(DeadAnimation());
		}
	}
	void OnCollisionEnter2D (Collision2D other) {
		// One tag per collider means one damage value per hit. From full health it takes 50 Tongue
		// hits at 4000, but 200 FireBall hits at 1000.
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
	/// Runs after the explosions. 0.2 s later it flags level 3 complete and deactivates the boss,
	/// which also ends its coroutines.
	/// </summary>
	IEnumerator FlameOrbDead() {
		yield return new WaitForSeconds (0.2f);
		if (DeadAnim == true) {
			Level3Manager.Instance.levelComplete = true;
			gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Cycles explosions 1 to 4 twice, each on for 0.23 s with a 0.1 s gap, about 2.64 s in all.
	/// The sound is started again only when it has stopped.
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
			StartCoroutine(FlameOrbDead());
		}
	}
}
