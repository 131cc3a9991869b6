/*
 * Lets the player pick the roosted skin once RoostedUnlocked is set. Each frame it shows
 * Fatchicken or Golden by GoldenRoostedUnlocked and hides the lock overlays when unlocked. Start
 * restores selected from the saved key, and a tap on the unlocked button clears the six other
 * buttons' flags and keys, sets its own and saves.
 */
using UnityEngine;

public class SelectRoostedSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	public GameObject Fatchicken;
	public GameObject Golden;
	private static SelectRoostedSkin myInstance;
	
	public static SelectRoostedSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectRoostedSkin)) as SelectRoostedSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("RoostedSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
    	// Only calls SetActive(true), so an object turned on stays on even after the key changes.
    	if(PlayerPrefsX.GetBool("GoldenRoostedUnlocked") == false)
    	{
    	  Fatchicken.SetActive(true);
    	}
    	else if(PlayerPrefsX.GetBool("GoldenRoostedUnlocked") == true)
    	{
    	  Golden.SetActive(true);
    	}
		if(PlayerPrefsX.GetBool("RoostedUnlocked"))
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			// Uses the same key as the overlay check, so a tap only works once the overlays have
			// been hidden.
			if(PlayerPrefsX.GetBool("RoostedUnlocked"))
				{
					selected = true;
					SelectWolfSkin.Instance.selected = false;
					SelectClassicSkin.Instance.selected = false;
					SelectPrincessSkin.Instance.selected = false;
					SelectGentlemanSkin.Instance.selected = false;
					SelectLizardSkin.Instance.selected = false;
					SelectRockSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", false);
					PlayerPrefsX.SetBool("LizardSelected", false);
					PlayerPrefsX.SetBool("RoostedSelected", true);
					PlayerPrefsX.SetBool("GentlemanSelected", false);
					PlayerPrefsX.SetBool("PrincessSelected", false);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", false);
					PlayerPrefs.Save();
				}
		}
}
