/*
 * Each frame shows the profile object for the selected skin and hides the objects of unselected
 * skins. For skins with a golden variant, a stored unlock flag read through PlayerPrefsX picks the
 * plain or golden object. Wolf, Lizard and Rock have one object that simply follows the selection,
 * which comes from the Select...Skin singletons.
 */
using UnityEngine;

public class ChickenProfile : MonoBehaviour {
	public GameObject Classic;
	public GameObject Golden;
	public GameObject Wolf;
	public GameObject Princess;
	public GameObject GoldenPrincess;
	public GameObject Gentleman;
	public GameObject GoldenGentleman;
	public GameObject Roosted;
	public GameObject GoldenRoosted;
	public GameObject Lizard;
	public GameObject Rock;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The else-if leaves the object untouched when the skin is selected but the other variant
		// applies, so it is hidden only on deselection. For example, Classic selected with
		// GoldenUnlocked true activates Golden and skips both Classic branches.
		if (SelectClassicSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenUnlocked") == false) {
			Classic.SetActive (true);
		}else if (SelectClassicSkin.Instance.selected == false) {
			Classic.SetActive (false);
		}
		if (SelectClassicSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenUnlocked") == true) {
			Golden.SetActive (true);
		}else if (SelectClassicSkin.Instance.selected == false) {
			Golden.SetActive (false);
		}
		// With no golden variant, a plain if/else shows the object exactly while the skin is
		// selected.
		if (SelectWolfSkin.Instance.selected == true) {
			Wolf.SetActive (true);
		} else {
			Wolf.SetActive (false);
		}
		if (SelectPrincessSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenPrincessUnlocked") == false) {
			Princess.SetActive (true);
		}else if (SelectPrincessSkin.Instance.selected == false) {
			Princess.SetActive (false);
		}
		if (SelectPrincessSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenPrincessUnlocked") == true) {
			GoldenPrincess.SetActive (true);
		}else if (SelectPrincessSkin.Instance.selected == false) {
			GoldenPrincess.SetActive (false);
		}
		if (SelectGentlemanSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenGentlemanUnlocked") == false) {
			Gentleman.SetActive (true);
		}else if (SelectGentlemanSkin.Instance.selected == false) {
			Gentleman.SetActive (false);
		}
		if (SelectGentlemanSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenGentlemanUnlocked") == true) {
			GoldenGentleman.SetActive (true);
		}else if (SelectGentlemanSkin.Instance.selected == false) {
			GoldenGentleman.SetActive (false);
		}

		if (SelectRoostedSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenRoostedUnlocked") == false) {
			Roosted.SetActive (true);
		}else if (SelectRoostedSkin.Instance.selected == false) {
			Roosted.SetActive (false);
		}
		if (SelectRoostedSkin.Instance.selected == true && PlayerPrefsX.GetBool ("GoldenRoostedUnlocked") == true) {
			GoldenRoosted.SetActive (true);
		}else if (SelectRoostedSkin.Instance.selected == false) {
			GoldenRoosted.SetActive (false);
		}
		if (SelectLizardSkin.Instance.selected == true) {
			Lizard.SetActive (true);
		} else {
			Lizard.SetActive (false);
		}
		if (SelectRockSkin.Instance.selected == true) {
			Rock.SetActive (true);
		} else {
			Rock.SetActive (false);
		}
	}
}
