using UnityEngine;

public class Achievement4Complete : MonoBehaviour {

	public GameObject GoldenPrincessBlocked;
	public GameObject Locked;
	public GameObject GoldenPrincess;
	public GameObject Completed;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Checked every frame; nothing here ever locks the card again.
		if (PlayerPrefsX.GetBool ("Achievement4Done")) {
			GoldenPrincessBlocked.SetActive (false);
			Locked.SetActive (false);
			GoldenPrincess.SetActive (true);
			Completed.SetActive (true);
		}
	}
}
