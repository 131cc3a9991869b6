using UnityEngine;
using System.Collections;

/// <summary>
/// Like WolfLife, but a hit counts only if its tag belongs to the character currently selected.
/// </summary>
public class FlameOrbLife : MonoBehaviour {
	//Holds the controllers for that script
	private static FlameOrbLife myInstance;
	private Animator animator;
	private bool dead;

	public float life = 4000;
	private float eggDmg = 500;
	private float biteDmg = 800;
	private float tongueDmg = 2000;
	private float fireDmg = 200;
	private float highDmg = 1000;
	private float lowDmg = 800;

	public static FlameOrbLife Instance
	{
		get
		{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(FlameOrbLife)) as FlameOrbLife;
			}
			return myInstance;
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		// Get the animator
		animator = transform.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// dead keeps the death coroutine from starting twice.
		if(life <= 0 && !dead)
		{
			dead = true;
			StartCoroutine(FlameOrbDead());
		}
	}
	
	//If the character collides with the bird then activate the damage.
	void OnCollisionEnter2D(Collision2D other)
	{

		// Actions whith the chickens
		if(PlayerPrefsX.GetBool("ClassicSelected") || PlayerPrefsX.GetBool("PrincessSelected") || PlayerPrefsX.GetBool("GentlemanSelected") || PlayerPrefsX.GetBool("RoostedSelected"))
		{
			// The chicken characters share the Egg, HighDamage and LowDamage tags.
			if(other.gameObject.tag == "Egg")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= eggDmg;
			}
			
			if(other.gameObject.tag == "HighDamage")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= highDmg;
			}
			
			if(other.gameObject.tag == "LowDamage")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= lowDmg;
			}
		}
		
		// A Bite hit counts only while Wolf is selected, and the same holds for Tongue and
		// FireBall below.
		if(PlayerPrefsX.GetBool("WolfSelected"))
		{
			if(other.gameObject.tag == "Bite")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= biteDmg;
			}
		}
		
		if(PlayerPrefsX.GetBool("LizardSelected"))
		{
			if(other.gameObject.tag == "Tongue")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= tongueDmg;
			}
		}
		
		if(PlayerPrefsX.GetBool("RockSelected"))
		{
			// FireBall does the least damage. It takes twenty hits at 200 to clear 4000 life,
			// against two Tongue hits at 2000.
			if(other.gameObject.tag == "FireBall")
			{
				//Activate the animation to make damage
				animator.SetTrigger("Hurt");
				
				life -= fireDmg;
			}
		}
	}
	
	IEnumerator FlameOrbDead()
	{
		if(!audio.isPlaying)	
			audio.Play();
		
		animator.SetTrigger("Dead");
		
		collider2D.enabled = false;
		
		yield return new WaitForSeconds(0.5f);//Wait to finish the animation
		
		// Only RocksKilled goes up here, after the half-second wait.
		Memory.Instance.RocksKilled++;
		
		gameObject.SetActive(false);
	}
}
