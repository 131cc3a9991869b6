/*
 * Closes the options menu: after the usual press-shrink feedback, on release it flushes
 * PlayerPrefs to disk, sets BannerAd's main_menu flag back to true and hides OptionsMenu.
 */
using UnityEngine;

public class OptionsMenuBack : MonoBehaviour {
	public GameObject OptionsMenu;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (0.029f, 0.029f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.039f, 0.039f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.039f, 0.039f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.039f, 0.039f, 1f);
		PlayerPrefs.Save ();
		BannerAd.Instance.main_menu = true;
		OptionsMenu.SetActive (false);
	}
}
