using UnityEngine;

public class Achievement7Complete : MonoBehaviour {
	
	public GameObject GoldenBlocked;
	public GameObject Locked;
	public GameObject GoldenChicken;
	public GameObject Completed;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// There is no Achievement6 card script, but the Achievement7Done key is used here.
		if (PlayerPrefsX.GetBool ("Achievement7Done")) {
			GoldenBlocked.SetActive (false);
			Locked.SetActive (false);
			GoldenChicken.SetActive (true);
			Completed.SetActive (true);
		}
	}
}
