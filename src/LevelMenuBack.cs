/*
 * Back button for the level menu. Pressing shrinks it, and moving, leaving or releasing restore
 * its size. Releasing also saves PlayerPrefs, plays its sound, lets the banner ad show with
 * main_menu set, and hides the level menu.
 */
using UnityEngine;

public class LevelMenuBack : MonoBehaviour {

	public GameObject LevelMenu;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.027f, 0.048f, 1f);
	}

	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.037f, 0.058f, 1f);
	}

	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.037f, 0.058f, 1f);
	}

	void OnTouchUp()
	{
		transform.localScale = new Vector3(0.037f, 0.058f, 1f);
		PlayerPrefs.Save();
		audio.Play();
		
		BannerAd.Instance.ad_should_hide = false;
		BannerAd.Instance.main_menu = true;
		
		LevelMenu.SetActive(false);
	}
}
