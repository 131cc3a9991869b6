/*
 * Tracks the level-two boss's health and drives its fight. Once battleStarted is set from outside,
 * Update turns off godmode, enables RockPool and loops the tongue attack through WaitAttack.
 * Collisions subtract a fixed amount per tag, except while an attack is under way. When life
 * reaches zero, Update starts DeadAnimation, which flashes the explosions and then chains into
 * LizardDead to mark the level complete.
 */
using UnityEngine;
using System.Collections;

public class LizardBossLife : MonoBehaviour {
	
	public float maxLife = 70000f;
	public float currentLife = 70000f;
	/// <summary>
	/// One hundredth of maxLife, set in Start; 700 for the default 70000.
	/// </summary>
	public float percent;
	/// <summary>
	/// Fraction of life left, 1 at full health and recomputed every frame in Update; 35000 of 70000
	/// gives 35000 / 700 / 100 = 0.5, and it goes negative if a hit takes life below zero.
	/// </summary>
	public float scale;
	public GameObject RockPool;
	public bool dead;
	public bool DeadAnim;
	
	public bool battleStarted;
	
	public bool poolStarted;
	
	/// <summary>
	/// Starts true so no hit counts before the battle; Update clears it when the battle starts and
	/// sets it again on death.
	/// </summary>
	public bool godmode = true;
	
	
	/// <summary>
	/// Damage taken per tag in OnCollisionEnter2D; at these values, 70000 life takes 56 egg hits.
	/// </summary>
	private float eggDmg = 1250f;
	private float biteDmg = 2000f;
	private float tongueDmg = 1000f;
	private float fireDmg = 3500f;
	private float highDmg = 3500f;
	private float lowDmg = 2000f;

	private static LizardBossLife myInstance;
	
	public GameObject explosion1;
	public GameObject explosion2;
	public GameObject explosion3;
	public GameObject explosion4;
	public GameObject Tongue;
	public GameObject Warning;
	
	/// <summary>
	/// Guards Update so only one WaitAttack runs at a time; it is cleared at the end of each attack
	/// cycle.
	/// </summary>
	public bool tongueOut;
	/// <summary>
	/// True from the attack trigger until 0.3 s later, and during that time collisions deal no
	/// damage.
	/// </summary>
	public bool attacking;
	
	private Animator animator;
	
	public static LizardBossLife Instance {
		get {
			if(myInstance == null) {
				myInstance = FindObjectOfType(typeof(LizardBossLife)) as LizardBossLife;
			}
			return myInstance;
		}
		
	}
	// Use this for initialization
	void Start () {
		
		// Computed once, so a later change to maxLife is not reflected in percent or scale.
		percent = maxLife / 100f;
		
		scale = currentLife / percent / 100f;
		
		explosion1.SetActive(false);
		explosion2.SetActive(false);
		explosion3.SetActive(false);
		explosion4.SetActive(false);

		// Tells the chicken controller that this scene is level two, so its ForwardStopper trigger
		// sets this boss's battleStarted.
		ChickenManager_Lvl2.Instance.playingLevel2 = true;

		animator = transform.GetComponent<Animator>();
		 
	}
	
	// Update is called once per frame
	void Update () {	
		scale = currentLife / percent / 100f;
		
		
		// Runs every frame while the fight is on, so RockPool stays active until the death branch
		// switches it off.
		if(battleStarted && !dead){
			godmode = false;
			RockPool.SetActive(true);
			poolStarted = true;
		}
		
		// Restarts the attack cycle as soon as the last one clears tongueOut, giving one attack
		// about every 3.3 s.
		if(poolStarted && !dead && !tongueOut){
			tongueOut = true;
			StartCoroutine(WaitAttack());
		}
		
		// The !dead guard makes this branch run once, and restoring godmode blocks any further
		// damage.
		if(currentLife <= 0 && !dead){
			dead = true;
			Destroy(Tongue);
			
			eggDmg = 0;
			biteDmg = 0;
			
			RockPool.SetActive(false);
			
			godmode = true;
			
			StartCoroutine(DeadAnimation());
		}
	}
	
	
	/// <summary>
	/// Attack cycle: wait 2 s, show the warning, wait 1 s more, strike with the tongue, then wait
	/// 0.3 s before hiding the warning and allowing the next cycle. The dead checks keep the
	/// warning and the destroyed Tongue from being switched on after death.
	/// </summary>
	IEnumerator WaitAttack(){
	
		yield return new WaitForSeconds(2);
		
		if(!dead){
			Warning.SetActive(true);
		}
		
		yield return new WaitForSeconds(1);
		
		attacking = true;

		animator.SetTrigger("Attack");
		
		if(!dead){
			Tongue.SetActive(true);
		}

		yield return new WaitForSeconds(0.3f);

		Warning.SetActive(false);
		
		tongueOut = false;
		
		attacking = false;

	
	}
	
	
	/// <summary>
	/// A hit counts only when the boss is not mid-attack and godmode is off; each matching tag
	/// plays Hurt and subtracts its fixed amount.
	/// </summary>
	void  OnCollisionEnter2D  (Collision2D other){
		
		
		if(!attacking){
			if(other.gameObject.tag == "Egg" && !godmode){

				animator.SetTrigger("Hurt");
				currentLife -= eggDmg;
			}
			
			if(other.gameObject.tag == "Bite" && !godmode){
			
				animator.SetTrigger("Hurt");
				currentLife -= biteDmg;
			}
			
			if(other.gameObject.tag == "Tongue" && !godmode){

				animator.SetTrigger("Hurt");
				currentLife -= tongueDmg;
			}
			
			if(other.gameObject.tag == "FireBall" && !godmode){

				animator.SetTrigger("Hurt");
				currentLife -= fireDmg;
			}
			
			if(other.gameObject.tag == "HighDamage" && !godmode){
				
				animator.SetTrigger("Hurt");
				currentLife -= highDmg;
			}
			
			if(other.gameObject.tag == "LowDamage" && !godmode){
				
				animator.SetTrigger("Hurt");
				currentLife -= lowDmg;
			}
		}
	}
	  /// <summary>
	  /// Waits 0.2 s, then, but only once DeadAnimation has set DeadAnim, reports the level
	  /// complete to Level2Manager and hides the boss.
	  /// </summary>
	  IEnumerator LizardDead (){
		yield return new WaitForSeconds(0.2f);
		if(DeadAnim){
			Level2Manager.Instance.levelComplete = true;
			gameObject.SetActive(false);
			
		}
	}
	
	/// <summary>
	/// Plays two rounds of four explosions, each shown for 0.23 s with a 0.10 s gap, about 2.64 s
	/// in all; the sound is replayed only if it has stopped.
	/// </summary>
	IEnumerator DeadAnimation() {
		
		if(dead){
			explosion1.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion1.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion2.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion2.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion3.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion3.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion4.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion4.SetActive(false);
			yield return new WaitForSeconds(.10f);
			
			
			explosion1.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion1.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion2.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion2.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion3.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}
			yield return new WaitForSeconds(.23f);
			explosion3.SetActive(false);
			yield return new WaitForSeconds(.10f);
			explosion4.SetActive(true);
			if(!audio.isPlaying){
				audio.Play();
			}	
			yield return new WaitForSeconds(.23f);
			explosion4.SetActive(false);
			yield return new WaitForSeconds(.10f);
			
			// DeadAnim must be set before LizardDead starts, because LizardDead checks it.
			DeadAnim = true;
			StartCoroutine(LizardDead());		
			
		}
	}
}
