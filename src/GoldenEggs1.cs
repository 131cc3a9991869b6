/*
 * Level-one egg display. Each frame, each Lvl1GoldenEgg key that is true hides its egg object and
 * shows its taken marker. There is no check of which level is being played.
 */
using UnityEngine;

public class GoldenEggs1 : MonoBehaviour {
	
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
}
