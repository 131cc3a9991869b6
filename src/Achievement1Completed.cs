using UnityEngine;

public class Achievement1Completed : MonoBehaviour {

	public GameObject PrincessBlocked;
	public GameObject Locked;
	public GameObject Princess;
	public GameObject Completed;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Checked every frame, so the unlock shows right when the flag is saved.
		if (PlayerPrefsX.GetBool ("Achievement1Done")) {
			PrincessBlocked.SetActive (false);
			Locked.SetActive (false);
			Princess.SetActive (true);
			Completed.SetActive (true);
				}

	}
}
