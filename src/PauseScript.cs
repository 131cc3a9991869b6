/*
 * Pause button and shared pause state: Start hides the pause panel, and a release marks paused,
 * shows the panel, saves PlayerPrefs and freezes time. ResumeGame undoes this through Instance,
 * which finds the scene's PauseScript and caches it.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

public class PauseScript : MonoBehaviour {
	public bool paused;
	public GameObject PauseOption;
	static private PauseScript myInstance;

	static public PauseScript Instance{
		get{
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(PauseScript)) as PauseScript;
			return myInstance;
			
		}
		
	}
	// Use this for initialization
	void Start () {
		PauseOption.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTouchDown(){
		transform.localScale = new Vector3 (0.38f, 0.38f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.48f, 0.48f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.48f, 0.48f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.48f, 0.48f, 1f);
		audio.Play ();
		paused = true;
		PauseOption.SetActive (true);
		PlayerPrefs.Save ();
		Time.timeScale = 0;
	}
}
