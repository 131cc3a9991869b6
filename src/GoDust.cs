/*
 * This link button squashes from 0.85 × 0.4 to 0.75 × 0.3 while pressed. On release it restores
 * its size and opens an external web page with Application.OpenURL.
 */
using UnityEngine;

public class GoDust : MonoBehaviour {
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
		Application.OpenURL ("https://soundcloud.com/example-artist-a");
	}
}
