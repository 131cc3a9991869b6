/*
 * Lets the player pick the wolf skin once WolfUnlocked is set. Start restores selected from
 * WolfSelected, and Update hides LockSprite and BlackSkin while the key is set. On a tap, an
 * unlocked button marks itself selected, clears the flags of the six other skin buttons through
 * their Instance properties, writes the matching keys and saves.
 */
using UnityEngine;

public class SelectWolfSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	private static SelectWolfSkin myInstance;
	
	public static SelectWolfSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectWolfSkin)) as SelectWolfSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("WolfSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefsX.GetBool("WolfUnlocked"))
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			// Every other button's Instance must resolve, or clearing its flag throws a null
			// reference.
			if(PlayerPrefsX.GetBool("WolfUnlocked"))
				{
					selected = true;
					SelectClassicSkin.Instance.selected = false;
					SelectPrincessSkin.Instance.selected = false;
					SelectGentlemanSkin.Instance.selected = false;
					SelectRoostedSkin.Instance.selected = false;
					SelectLizardSkin.Instance.selected = false;
					SelectRockSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", false);
					PlayerPrefsX.SetBool("LizardSelected", false);
					PlayerPrefsX.SetBool("RoostedSelected", false);
					PlayerPrefsX.SetBool("GentlemanSelected", false);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", true);
					PlayerPrefsX.SetBool("PrincessSelected", false);
					PlayerPrefs.Save();
				}
		}
}
