/*
 * Golden egg for slot one. When an object tagged Player enters its 2D trigger, it sets this slot's
 * egg key through PlayerPrefsX for each level flag that is true on ChickenManager_Lvl2. It also
 * raises play_sound for GoldenEggManager to consume, then hides itself.
 */
using UnityEngine;
using System.Collections;

public class GoldenEgg : MonoBehaviour {

	public bool Taken;
	public bool play_sound;

	private static GoldenEgg myInstance;
	public static GoldenEgg Instance
	{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GoldenEgg)) as GoldenEgg;
			return myInstance;
			
		}
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D (Collider2D other) 
	{
		// The three level checks are independent, so if more than one flag is true, each writes
		// its own key and starts the coroutine again.
		if(other.gameObject.tag == "Player")
		{
			if(ChickenManager_Lvl2.Instance.playingLevel1)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl1GoldenEgg1", true);
				
				StartCoroutine(SoundEffect());
			}
			
			if(ChickenManager_Lvl2.Instance.playingLevel2)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl2GoldenEgg1", true);
				
				StartCoroutine(SoundEffect());
			}
			
			if(ChickenManager_Lvl2.Instance.playingLevel3)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl3GoldenEgg1", true);
				
				StartCoroutine(SoundEffect());
			}
		}
	}
	
	IEnumerator SoundEffect()
	{
		// Deactivating the object stops its coroutines, so nothing after the yield ever runs, and
		// the egg receives no more triggers until it is reactivated.
		gameObject.SetActive(false);
		
		yield return null;
	}
}
