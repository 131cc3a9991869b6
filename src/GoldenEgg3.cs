/*
 * Golden egg for slot three. It matches the other two eggs except that its keys end in GoldenEgg3.
 * On a Player trigger it records the key for every true level flag, raises play_sound, and
 * deactivates itself.
 */
using UnityEngine;
using System.Collections;

public class GoldenEgg3 : MonoBehaviour {

	public bool Taken;
	public bool play_sound;

	private static GoldenEgg3 myInstance;
	public static GoldenEgg3 Instance
	{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GoldenEgg3)) as GoldenEgg3;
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
		// Other tags are ignored. No level flag being true means nothing is recorded and the egg
		// stays visible.
		if(other.gameObject.tag == "Player")
		{
			if(ChickenManager_Lvl2.Instance.playingLevel1)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl1GoldenEgg3", true);
				
				StartCoroutine(SoundEffect());
			}
			
			if(ChickenManager_Lvl2.Instance.playingLevel2)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl2GoldenEgg3", true);
				
				StartCoroutine(SoundEffect());
			}
			
			if(ChickenManager_Lvl2.Instance.playingLevel3)
			{
				Taken = true;
				play_sound = true;
				
				PlayerPrefsX.SetBool("Lvl3GoldenEgg3", true);
				
				StartCoroutine(SoundEffect());
			}
		}
	}
	
	IEnumerator SoundEffect()
	{
		// Hiding the object here also ends this coroutine, because Unity stops coroutines on
		// inactive objects, so the code after the yield never runs.
		gameObject.SetActive(false);
		
		yield return null;
	}
}
