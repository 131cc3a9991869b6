/*
 * This button shrinks from 0.27 to 0.17 while pressed. On release it restores its size and hides
 * soundtrack_menu.
 */
using UnityEngine;

public class ExitSoundTracks : MonoBehaviour {
	public GameObject soundtrack_menu;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTouchDown () {
		transform.localScale = new Vector3 (0.17f, 0.17f, 1.0f);
	}
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.27f, 0.27f, 1.0f);
	}
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.27f, 0.27f, 1.0f);
	}

	void OnTouchUp () {
		transform.localScale = new Vector3 (0.27f, 0.27f, 1.0f);
		soundtrack_menu.SetActive (false);
	}
}
