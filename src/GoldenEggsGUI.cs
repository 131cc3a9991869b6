/*
 * Egg display driven by the level flags on ChickenManager_Lvl2. Each frame, for every true flag,
 * it reads that level's three egg keys, and for each key that is set it hides the matching egg
 * object and shows its taken marker. It reads the same keys as GoldenEggManager but plays no
 * sound.
 */
using UnityEngine;

public class GoldenEggsGUI : MonoBehaviour {
	
	public GameObject GoldenEgg1;
	public GameObject GoldenEgg2;
	public GameObject GoldenEgg3;
	
	public GameObject EggTaken1;
	public GameObject EggTaken2;
	public GameObject EggTaken3;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		//Level1
		if(ChickenManager_Lvl2.Instance.playingLevel1)
		{
			// No branch here re-enables an egg, so once hidden a slot stays hidden even if its key
			// later reads false. If several level flags are true, any of those levels can hide a
			// slot.
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg1"))
			{
				GoldenEgg1.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg2"))
			{
				GoldenEgg2.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl1GoldenEgg3"))
			{
				GoldenEgg3.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
		
		//Level2
		if(ChickenManager_Lvl2.Instance.playingLevel2)
		{
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg1"))
			{
				GoldenEgg1.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg2"))
			{
				GoldenEgg2.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl2GoldenEgg3"))
			{
				GoldenEgg3.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
		
		//Level3
		if(ChickenManager_Lvl2.Instance.playingLevel3)
		{
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg1"))
			{
				GoldenEgg1.SetActive(false);
				EggTaken1.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg2"))
			{
				GoldenEgg2.SetActive(false);
				EggTaken2.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("Lvl3GoldenEgg3"))
			{
				GoldenEgg3.SetActive(false);
				EggTaken3.SetActive(true);
			}
		}
	}
}
