/*
 * This button undoes ChangeSkin. It shrinks to 0.028 while pressed and rests at 0.038. On release
 * it saves preferences, sets BannerAd's main_menu flag and moves ChangeSkinMenu back to x -27.48.
 */
using UnityEngine;

public class ChangeSkinBack : MonoBehaviour {
	public GameObject ChangeSkinMenu;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTouchDown () {
		transform.localScale = new Vector3 (0.028f, 0.028f, 1.0f);
	}
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.038f, 0.038f, 1.0f);
	}
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.038f, 0.038f, 1.0f);
	}

	void OnTouchUp () {
		transform.localScale = new Vector3 (0.038f, 0.038f, 1.0f);
		// Writes any pending PlayerPrefs changes to storage.
		PlayerPrefs.Save ();
		BannerAd.Instance.main_menu = true;
		ChangeSkinMenu.transform.position = new Vector3 (-27.48f, -0.023f, -1.0f);
	}
}
