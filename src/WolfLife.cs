using UnityEngine;
using System.Collections;

/// <summary>
/// Enemy health. Each hit subtracts an amount by tag, and death runs only once before counting
/// toward the kill totals.
/// </summary>
public class WolfLife : MonoBehaviour 
{		
	//Holds the controllers for that script
	private static WolfLife myInstance;
	private Animator animator;
	private bool dead;
	
	public float life = 1000;
	private float eggDmg = 400;
	private float biteDmg = 200;
	private float lowDmg = 500;
	private float tongueDmg = 500;
	private float fireDmg = 1000;
	private float highDmg = 1000;

	public static WolfLife Instance
	{
		get
		{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(WolfLife)) as WolfLife;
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
		// dead stops the coroutine from starting again while life stays at or below zero.
		if(life <= 0 && !dead)
		{
			dead = true;
			StartCoroutine(WolfDead());
		}
	}
	
	//If the character collides with the bird then activate the damage.
	void OnCollisionEnter2D(Collision2D other)
	{
		// Unlisted tags deal no damage. Example: two Egg hits (400 each) and one Bite (200) take
		// 1000 down to 0.
		if(other.gameObject.tag == "Bite")
		{
            animator.SetTrigger("Hurt");
			life -= biteDmg;
		}
		
		if(other.gameObject.tag == "Egg")
		{
			animator.SetTrigger("Hurt");
			life -= eggDmg;
		}
		
		if(other.gameObject.tag == "Tongue")
		{
			animator.SetTrigger("Hurt");
			life -= tongueDmg;
		}
		
		if(other.gameObject.tag == "FireBall")
		{
			animator.SetTrigger("Hurt");
			life -= fireDmg;
		}
		
		if(other.gameObject.tag == "HighDamage")
		{
			animator.SetTrigger("Hurt");
			life -= highDmg;
		}
		
		if(other.gameObject.tag == "LowDamage")
		{
			animator.SetTrigger("Hurt");
			life -= lowDmg;
		}
	}
	
	IEnumerator WolfDead()
	{
		if(!audio.isPlaying)	
			audio.Play();
		
		animator.SetTrigger("Dead");
		
		// The collider is turned off first, so no more hits land during the half-second death
		// animation.
		collider2D.enabled = false;
		
		yield return new WaitForSeconds(0.5f);//Wait to finish the animation
		
		// Counters go up only after the wait, just before the object is hidden.
		Memory.Instance.WolvesKilled++;
		Memory.Instance.TotalWolvesKilled++;
		
		gameObject.SetActive(false);
	}
}
