/*
 * Button that shrinks while pressed and regrows on move, exit or release; on release it plays its
 * AudioSource and hides the WannaExit panel.
 */
using UnityEngine;

public class NoExitGame : MonoBehaviour {
	public GameObject WannaExit;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (0.41f, 0.41f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.51f, 0.51f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.51f, 0.51f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.51f, 0.51f, 1f);
		audio.Play ();
		WannaExit.SetActive (false);
	}
}
