/*
 * Resume button: on release it sets Time.timeScale back to 1, clears PauseScript's paused flag and
 * hides the pause panel, undoing what a release on PauseScript set.
 */
using UnityEngine;

public class ResumeGame : MonoBehaviour {
	public GameObject PauseOption;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (1.6f, 1.6f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (1.6f, 1.6f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (1.6f, 1.6f, 1f);
		Time.timeScale = 1;
		PauseScript.Instance.paused = false;
		PauseOption.SetActive (false);
	}
}
