/*
 * Each frame, for the level flags on ChickenManager_Lvl2, it hides every egg whose saved key is
 * true and shows its taken marker. It then plays this object's AudioSource once for each egg whose
 * play_sound flag was raised. GoldenEgg1G, GoldenEgg2G and GoldenEgg3G must carry GoldenEgg,
 * GoldenEgg2 and GoldenEgg3 respectively, because GetComponent on those objects is how the flags
 * are reached.
 */
using UnityEngine;

public class GoldenEggManager : MonoBehaviour {
	
	public GameObject GoldenEgg1G;
	public GameObject GoldenEgg2G;
	public GameObject GoldenEgg3G;
	
	public GameObject EggTaken1;
	public GameObject EggTaken2;
	public GameObject EggTaken3;

	public bool played;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		//Level1
		if(ChickenManager_Lvl2.Instance.playingLevel1)
		{
			// These key names match the ones the egg scripts set, so an egg taken earlier shows as
			// taken here too. Nothing in this method turns an egg back on once it has been hidden.
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg1"))
			{
				GoldenEgg1G.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg2"))
			{
				GoldenEgg2G.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg3"))
			{
				GoldenEgg3G.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
		
		//Level2
		if(ChickenManager_Lvl2.Instance.playingLevel2)
		{
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg1"))
			{
				GoldenEgg1G.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg2"))
			{
				GoldenEgg2G.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg3"))
			{
				GoldenEgg3G.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
		
		//Level3
		if(ChickenManager_Lvl2.Instance.playingLevel3)
		{
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg1"))
			{
				GoldenEgg1G.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg2"))
			{
				GoldenEgg2G.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg3"))
			{
				GoldenEgg3G.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
		
		// The flag is cleared before playing, so each pickup plays once; each egg is read through
		// its own object, which is found whether or not it is active.
		if(GoldenEgg1G.GetComponent<GoldenEgg>().play_sound)
		{
			GoldenEgg1G.GetComponent<GoldenEgg>().play_sound = false;
			
			// audio is the AudioSource on this manager's own object, so the sound plays even
			// though the egg that raised the flag is already inactive.
			audio.Play();
		}
		
		if(GoldenEgg2G.GetComponent<GoldenEgg2>().play_sound)
		{
			GoldenEgg2G.GetComponent<GoldenEgg2>().play_sound = false;
			
			audio.Play();
		}
		
		if(GoldenEgg3G.GetComponent<GoldenEgg3>().play_sound)
		{
			GoldenEgg3G.GetComponent<GoldenEgg3>().play_sound = false;
			
			audio.Play();
		}
	}
}
