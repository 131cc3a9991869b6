using UnityEngine;

public class Achievement5Complete : MonoBehaviour {
	public GameObject GoldenGentlemanBlocked;
	public GameObject Locked;
	public GameObject GoldenGentleman;
	public GameObject Completed;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The key number matches the class number here.
		if (PlayerPrefsX.GetBool ("Achievement5Done")) {
			GoldenGentlemanBlocked.SetActive (false);
			Locked.SetActive (false);
			GoldenGentleman.SetActive (true);
			Completed.SetActive (true);
		}
	}
}
