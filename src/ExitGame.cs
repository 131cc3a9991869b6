/*
 * This button shrinks from 0.41 to 0.31 while pressed. On release it restores its size, plays its
 * sound and shows WannaExit.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour {
	public GameObject WannaExit;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTouchDown () {
		transform.localScale = new Vector3 (0.31f, 0.31f, 1.0f);
	}
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.41f, 0.41f, 1.0f);
	}
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.41f, 0.41f, 1.0f);
	}

	void OnTouchUp () {
		transform.localScale = new Vector3 (0.41f, 0.41f, 1.0f);
		audio.Play ();
		WannaExit.SetActive (true);
	}
}
