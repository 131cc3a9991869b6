/*
 * One of seven skin buttons that share a single selection through their public selected flags and
 * PlayerPrefsX keys ending in Selected. Tapping this one marks it selected, clears the six other
 * flags and keys, and saves. Each frame it also shows either Fatchicken or Golden from the
 * GoldenUnlocked key, and takes the selection back whenever no button holds it.
 */
using UnityEngine;

public class SelectClassicSkin : MonoBehaviour {

	public bool selected = false;
	private static SelectClassicSkin myInstance;
	public GameObject Fatchicken;
	public GameObject Golden;
	
	/// <summary>
	/// Finds the scene's instance on first use and caches it; it returns null when no such
	/// component exists, and the other skin buttons use it to clear this flag.
	/// </summary>
	public static SelectClassicSkin Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SelectClassicSkin)) as SelectClassicSkin;
				
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefsX.GetBool("ClassicSelected"))
			{
				selected = true;
			}
		// If no skin is saved as selected, classic becomes the selection, so there is never an empty
		// choice. The keys are read, since the other buttons may not have restored their flags yet.
		if(!PlayerPrefsX.GetBool("ClassicSelected") && !PlayerPrefsX.GetBool("GentlemanSelected") && !PlayerPrefsX.GetBool("PrincessSelected") && !PlayerPrefsX.GetBool("RoostedSelected") && !PlayerPrefsX.GetBool("WolfSelected") && !PlayerPrefsX.GetBool("LizardSelected") && !PlayerPrefsX.GetBool("RockSelected"))
			{
				selected = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
		// Only ever calls SetActive(true), so an object turned on here stays on even if the key
		// later changes.
		if(PlayerPrefsX.GetBool("GoldenUnlocked") == false)
    	{
    	  Fatchicken.SetActive(true);
    	}
    	else if(PlayerPrefsX.GetBool("GoldenUnlocked") == true)
    	{
    	  Golden.SetActive(true);
    	}
		if(PlayerPrefsX.GetBool("ClassicSelected"))
			{
				selected = true;
			}
		// Reads every button's Instance, so all seven buttons must be in the scene or this throws;
		// it checks the live flags, not the saved keys.
		if(!Instance.selected && !SelectGentlemanSkin.Instance.selected && !SelectPrincessSkin.Instance.selected && !SelectRoostedSkin.Instance.selected && !SelectWolfSkin.Instance.selected && !SelectLizardSkin.Instance.selected && !SelectRockSkin.Instance.selected)
			{
				selected = true;
			}
	}

	/// <summary>
	/// Unlike the other skin buttons, classic needs no unlock key, so a tap always takes the
	/// selection; PlayerPrefs.Save writes the keys out at once.
	/// </summary>
	void OnTouchUp()
		{
			selected = true;
			SelectWolfSkin.Instance.selected = false;
			SelectPrincessSkin.Instance.selected = false;
			SelectGentlemanSkin.Instance.selected = false;
			SelectRoostedSkin.Instance.selected = false;
			SelectLizardSkin.Instance.selected = false;
			SelectRockSkin.Instance.selected = false;
			PlayerPrefsX.SetBool("RockSelected", false);
			PlayerPrefsX.SetBool("LizardSelected", false);
			PlayerPrefsX.SetBool("RoostedSelected", false);
			PlayerPrefsX.SetBool("GentlemanSelected", false);
			PlayerPrefsX.SetBool("PrincessSelected", false);
			PlayerPrefsX.SetBool("ClassicSelected", true);
			PlayerPrefsX.SetBool("WolfSelected", false);
			PlayerPrefs.Save();
		}
}
