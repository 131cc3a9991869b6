/*
 * Touch button that shrinks while held and regrows on move, exit or release; on release it plays
 * its sound, clears BannerAd's main_menu flag and shows OptionsMenu.
 */
using UnityEngine;

public class Options : MonoBehaviour {
	public GameObject OptionsMenu;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (0.3f, 0.3f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.4f, 0.4f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.4f, 0.4f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.4f, 0.4f, 1f);
		audio.Play ();
		BannerAd.Instance.main_menu = false;
		OptionsMenu.SetActive (true);
	}
}
