/*
 * Lets the player pick the rock skin once RockUnlocked is set. Start restores selected from
 * RockSelected, and Update uncovers the button by hiding LockSprite and BlackSkin while the key is
 * set. A tap on the unlocked button makes rock the only selection, clearing the other six flags
 * and keys before PlayerPrefs.Save.
 */
using UnityEngine;

public class SelectRockSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	private static SelectRockSkin myInstance;
	
	/// <summary>
	/// Found lazily and cached; the other skin buttons call it to clear this flag when they are
	/// tapped.
	/// </summary>
	public static SelectRockSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectRockSkin)) as SelectRockSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("RockSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefsX.GetBool("RockUnlocked"))
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			// While locked, a tap changes nothing, neither the flags nor the saved keys.
			if(PlayerPrefsX.GetBool("RockUnlocked"))
				{
					selected = true;
					SelectPrincessSkin.Instance.selected = false;
					SelectClassicSkin.Instance.selected = false;
					SelectWolfSkin.Instance.selected = false;
					SelectGentlemanSkin.Instance.selected = false;
					SelectRoostedSkin.Instance.selected = false;
					SelectLizardSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", true);
					PlayerPrefsX.SetBool("LizardSelected", false);
					PlayerPrefsX.SetBool("RoostedSelected", false);
					PlayerPrefsX.SetBool("GentlemanSelected", false);
					PlayerPrefsX.SetBool("PrincessSelected", false);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", false);
					PlayerPrefs.Save();
				}
		}
}
