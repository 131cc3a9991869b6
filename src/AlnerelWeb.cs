/*
 * Touch button that shrinks to 0.066 while pressed and returns to 0.076 on move, exit or release;
 * on release it also opens a fixed web page outside the app.
 */
using UnityEngine;

public class AlnerelWeb : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (0.066f, 0.066f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.076f, 0.076f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.076f, 0.076f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.076f, 0.076f, 1f);
		Application.OpenURL ("http://www.studio-site.example/");
	}
}
