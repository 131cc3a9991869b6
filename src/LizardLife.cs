/*
 * Gives a regular lizard enemy health that drops only from the attack matching the player's
 * selected skin, which is read from PlayerPrefsX on each collision. When life reaches zero, Update
 * starts LizardDead, which disables the collider, waits 0.5 s, adds to the kill counters in Memory
 * and deactivates the object.
 */
using UnityEngine;
using System.Collections;

public class LizardLife : MonoBehaviour {

	private static LizardLife myInstance;

	private Animator animator;
	
	public float life = 2000;

	private float eggDmg = 250;

	private float biteDmg = 350;

	private float tongueDmg = 200;
	
	private float fireDmg = 500;

	private float highDmg = 500;

	private float lowDmg = 350;
	
	public static LizardLife Instance {
		get {
			if(myInstance == null) {
				myInstance = FindObjectOfType(typeof(LizardLife)) as LizardLife;
			}
			return myInstance;
		}
		
	}

	// Use this for initialization
	void Start () {
		animator = transform.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		// The collider check keeps LizardDead from starting again each frame, since LizardDead
		// disables the collider before its first wait.
		if(life <= 0 && collider2D.enabled){
			StartCoroutine(LizardDead());
		}
	
	}
	
	void  OnCollisionEnter2D  (Collision2D other){
		
		// Egg and damage-tag hits count only for the four chicken skins; 2000 life takes 8 egg
		// hits.
		if(PlayerPrefsX.GetBool("ClassicSelected") || PlayerPrefsX.GetBool("PrincessSelected") || PlayerPrefsX.GetBool("GentlemanSelected") || PlayerPrefsX.GetBool("RoostedSelected")){
			if(other.gameObject.tag == "Egg"){

				animator.SetTrigger("Hurt");
				life -= eggDmg;
			}

			if(other.gameObject.tag == "HighDamage"){

				animator.SetTrigger("Hurt");
				life -= highDmg;
			}
			
			if(other.gameObject.tag == "LowDamage"){
				
				animator.SetTrigger("Hurt");
				life -= lowDmg;
			}
		
		}
		
		if(PlayerPrefsX.GetBool("WolfSelected")){
			if(other.gameObject.tag == "Bite"){
			
				animator.SetTrigger("Hurt");
				life -= biteDmg;
			}		
		}
		
		if(PlayerPrefsX.GetBool("LizardSelected")){
			if(other.gameObject.tag == "Tongue"){

				animator.SetTrigger("Hurt");
				life -= tongueDmg;
			}		
		}
		
		if(PlayerPrefsX.GetBool("RockSelected")){
			if(other.gameObject.tag == "FireBall"){

				animator.SetTrigger("Hurt");
				life -= fireDmg;
			}		
		}
	}
	
	IEnumerator  LizardDead (){
		if(!audio.isPlaying){
			audio.Play();
		}

		animator.SetTrigger("Death");
		
		collider2D.enabled = false;
		
		yield return new WaitForSeconds(.5f);
		
		Memory.Instance.LizardsKilled++;
		Memory.Instance.TotalLizardKilled++;
		gameObject.SetActive(false);
	}
}
