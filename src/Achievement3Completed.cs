using UnityEngine;

public class Achievement3Completed : MonoBehaviour {
	public GameObject RoostedBlocked;
	public GameObject Locked;
	public GameObject Roosted;
	public GameObject Completed;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This reads the Achievement2Done key; the numbers do not match this class.
		if (PlayerPrefsX.GetBool ("Achievement2Done")) {
			RoostedBlocked.SetActive (false);
			Locked.SetActive (false);
			Roosted.SetActive (true);
			Completed.SetActive (true);
		}
	}
}
