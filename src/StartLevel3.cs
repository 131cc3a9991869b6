/*
 * Level button: a press shrinks it and sets BannerAd.Instance.ad_should_hide, and a release plays
 * its sound and loads FatChickenPro_Level3.
 */
using UnityEngine;

public class StartLevel3 : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update () 
    {

	}
		
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.82f,0.82f,1);
        // Set on touch down, so it stays set even if the press is moved off or cancelled.
        BannerAd.Instance.ad_should_hide = true;
	}
	
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(1,1,1);
	}
	
	void OnTouchExit()
	{
		transform.localScale = new Vector3(1,1,1);
	}
	
	void OnTouchUp()   
	{
    		transform.localScale = new Vector3(1,1,1);
			audio.Play();
    		Application.LoadLevel("FatChickenPro_Level3");
	}
}
