/*
 * Lets the player pick the lizard skin once LizardUnlocked is set. Start restores selected from
 * LizardSelected, and Update hides LockSprite and BlackSkin while the unlock key is set. Tapping
 * an unlocked button marks it selected, clears the six other buttons' flags and Selected keys, and
 * saves them.
 */
using UnityEngine;

public class SelectLizardSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	private static SelectLizardSkin myInstance;
	
	public static SelectLizardSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectLizardSkin)) as SelectLizardSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("LizardSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame, so an unlock saved elsewhere shows up while the menu is open; the
		// overlays are never turned back on here.
		if(PlayerPrefsX.GetBool("LizardUnlocked"))
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			if(PlayerPrefsX.GetBool("LizardUnlocked"))
				{
					selected = true;
					SelectClassicSkin.Instance.selected = false;
					SelectPrincessSkin.Instance.selected = false;
					SelectGentlemanSkin.Instance.selected = false;
					SelectRoostedSkin.Instance.selected = false;
					SelectWolfSkin.Instance.selected = false;
					SelectRockSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", false);
					PlayerPrefsX.SetBool("LizardSelected", true);
					PlayerPrefsX.SetBool("RoostedSelected", false);
					PlayerPrefsX.SetBool("GentlemanSelected", false);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", false);
					PlayerPrefsX.SetBool("PrincessSelected", false);
					PlayerPrefs.Save();
				}
		}
}
