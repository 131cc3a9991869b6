/*
 * Touch button that shrinks while held and regrows when the touch moves, leaves or ends; on
 * release it plays its sound, clears BannerAd's main_menu flag and shows the Achievements object.
 */
using UnityEngine;

public class OpenAchievements : MonoBehaviour {
	public GameObject Achievements;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTouchDown(){
		transform.localScale = new Vector3 (0.61f, 0.61f, 1f);
	}
	
	void OnTouchMoved(){
		transform.localScale = new Vector3 (0.81f, 0.81f, 1f);
	}
	
	void OnTouchExit(){
		transform.localScale = new Vector3 (0.81f, 0.81f, 1f);
	}
	
	void OnTouchUp(){
		transform.localScale = new Vector3 (0.81f, 0.81f, 1f);
		audio.Play ();
		BannerAd.Instance.main_menu = false;
		Achievements.SetActive (true);
	}
}
