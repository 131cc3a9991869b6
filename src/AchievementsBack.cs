/*
 * Close button for the achievements screen. A press shrinks it; release restores its size, saves
 * PlayerPrefs, plays its audio, tells BannerAd the main menu is showing and hides the achievements
 * object.
 */
using UnityEngine;

public class AchievementsBack : MonoBehaviour {
	
	public GameObject Achievements;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.028f,0.028f,1);
	}
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.038f,0.038f,1);
	}
	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.038f,0.038f,1);
	}
	void OnTouchUp()
	{
		transform.localScale = new Vector3(0.038f,0.038f,1);
		PlayerPrefs.Save();
		audio.Play();
		// With ad_should_hide cleared and main_menu set, BannerAd's non-gameplay branch will show
		// the banner again.
		BannerAd.Instance.ad_should_hide = false;
		BannerAd.Instance.main_menu = true;
		Achievements.SetActive (false);
		
		
	}
}
