/*
 * Button that, on release, plays its own audio clip, clears BannerAd.Instance.main_menu and shows
 * LevelMenu. It shrinks to a scale of 0.82 while pressed.
 */
using UnityEngine;

public class StartGame : MonoBehaviour 
{
	public GameObject LevelMenu;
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
			// Needs an AudioSource on the same object.
			audio.Play();
            BannerAd.Instance.main_menu = false;
    		LevelMenu.SetActive(true);
	}
}
