/*
 * Lets the player pick the gentleman skin once its GentlemanUnlocked key is set. Start restores
 * the selected flag from the saved key, while Update hides the lock overlays when unlocked and
 * shows Fatchicken or Golden by the GoldenGentlemanUnlocked key. A tap on an unlocked button takes
 * the selection from the six other skin buttons, in both their flags and saved keys.
 */
using UnityEngine;

public class SelectGentlemanSkin : MonoBehaviour {

	public bool selected = false;
	public GameObject LockSprite;
	public GameObject BlackSkin;
	public GameObject Fatchicken;
	public GameObject Golden;
	private static SelectGentlemanSkin myInstance;
	
	public static SelectGentlemanSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectGentlemanSkin)) as SelectGentlemanSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("GentlemanSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
    	if(PlayerPrefsX.GetBool("GoldenGentlemanUnlocked") == false)
    	{
    	  Fatchicken.SetActive(true);
    	}
    	else if(PlayerPrefsX.GetBool("GoldenGentlemanUnlocked") == true)
    	{
    	  Golden.SetActive(true);
    	}
		// Checked every frame, so an unlock saved elsewhere takes effect without reloading the
		// scene; the overlays are never turned back on here.
		if(PlayerPrefsX.GetBool("GentlemanUnlocked"))
			{
				LockSprite.SetActive(false);
				BlackSkin.SetActive(false);
			}
	}

	void OnTouchUp()
		{
			// A tap while locked does nothing, and the current selection stays as it was.
			if(PlayerPrefsX.GetBool("GentlemanUnlocked"))
				{
					selected = true;
					SelectWolfSkin.Instance.selected = false;
					SelectClassicSkin.Instance.selected = false;
					SelectPrincessSkin.Instance.selected = false;
					SelectRoostedSkin.Instance.selected = false;
					SelectLizardSkin.Instance.selected = false;
					SelectRockSkin.Instance.selected = false;
					PlayerPrefsX.SetBool("RockSelected", false);
					PlayerPrefsX.SetBool("LizardSelected", false);
					PlayerPrefsX.SetBool("RoostedSelected", false);
					PlayerPrefsX.SetBool("GentlemanSelected", true);
					PlayerPrefsX.SetBool("PrincessSelected", false);
					PlayerPrefsX.SetBool("ClassicSelected", false);
					PlayerPrefsX.SetBool("WolfSelected", false);
					PlayerPrefs.Save();
				}
		}
}
