/*
 * This button shrinks to 0.75 × 0.3 while touched and returns to 0.85 × 0.4 on move, exit or
 * release. Release also opens an external web page in the browser.
 */
using UnityEngine;

public class GoLadyinchrome : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTouchDown () {
		transform.localScale = new Vector3 (0.75f, 0.3f, 1.0f);
	}
	
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.85f, 0.4f, 1.0f);
	}
	
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.85f, 0.4f, 1.0f);
	}
	
	void OnTouchUp () {
		transform.localScale = new Vector3 (0.85f, 0.4f, 1.0f);
		Application.OpenURL ("https://music-library.example");
	}
}
