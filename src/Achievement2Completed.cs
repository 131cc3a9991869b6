using UnityEngine;

public class Achievement2Completed : MonoBehaviour {

	public GameObject GentlemanBlocked;
	public GameObject Locked;
	public GameObject Gentleman;
	public GameObject Completed;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This reads the Achievement3Done key, not Achievement2Done.
		if (PlayerPrefsX.GetBool ("Achievement3Done")) {
			GentlemanBlocked.SetActive (false);
			Locked.SetActive (false);
			Gentleman.SetActive (true);
			Completed.SetActive (true);
		}
	}
}
