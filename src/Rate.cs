/*
 * Touch button with press-shrink feedback that, on release, opens a store listing through a
 * market-scheme link and leaves the handling to the platform.
 */
using UnityEngine;

public class Rate : MonoBehaviour {
	
	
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
		Application.OpenURL ("market://details?id=com.example.FatChicken");
	}
}
