/*
 * Lets the player pick the princess skin. Unlike the classic, gentleman and roosted buttons, it
 * picks Fatchicken or Golden only once, in Start, and it decides whether to hide the lock overlays
 * from Memory.Instance fields rather than saved keys. A tap is still gated on the PrincessUnlocked
 * key; when that is set, it takes the selection from the six other skin buttons and saves.
 */
using UnityEngine;

public class SelectPrincessSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	public GameObject Fatchicken;
	public GameObject Golden;
	private static SelectPrincessSkin myInstance;
	
	public static SelectPrincessSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectPrincessSkin)) as SelectPrincessSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {		
		if(PlayerPrefsX.GetBool("GoldenPrincessUnlocked") == false)
    	{
    	  Fatchicken.SetActive(true);
    	}
    	else if(PlayerPrefsX.GetBool("GoldenPrincessUnlocked") == true)
    	{
    	  Golden.SetActive(true);
    	}
		if(PlayerPrefsX.GetBool("PrincessSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
		if(Memory.Instance.PrincessUnlocked == true)     	
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
		// Either unlock flag hides the overlays, so owning only the golden princess also removes
		// the lock.
		if(Memory.Instance.GoldenPrincessUnlocked == true)
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			// Gated on the saved key rather than the Memory flags that Update reads for the
			// overlays.
			if(PlayerPrefsX.GetBool("PrincessUnlocked"))
				{
					selected = true;
					SelectClassicSkin.Instance.selected = false;
					SelectWolfSkin.Instance.selected = false;
					SelectGentlemanSkin.Instance.selected = false;
					SelectRoostedSkin.Instance.selected = false;
					SelectLizardSkin.Instance.selected = false;
					SelectRockSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", false);
					PlayerPrefsX.SetBool("LizardSelected", false);
					PlayerPrefsX.SetBool("RoostedSelected", false);
					PlayerPrefsX.SetBool("GentlemanSelected", false);
					PlayerPrefsX.SetBool("PrincessSelected", true);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", false);
					PlayerPrefs.Save();
				}
		}
}
