/*
 * On release this button shows Level2 and hides Level1. Pressing enlarges it to 0.11 × 0.2, and
 * moving off or releasing sets it back to 0.096 × 0.14.
 */
using UnityEngine;

public class GoToLvl2 : MonoBehaviour {
	public GameObject Level1;
	public GameObject Level2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTouchDown () {
		transform.localScale = new Vector3 (0.11f, 0.2f, 1.0f);
	}
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.096f, 0.14f, 1.0f);
	}
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.096f, 0.14f, 1.0f);
	}

	void OnTouchUp () {
		transform.localScale = new Vector3 (0.096f, 0.14f, 1.0f);
		Level2.SetActive (true);
		Level1.SetActive (false);
	}
}
