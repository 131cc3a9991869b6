/*
 * Retry button that shrinks to 1.5 scale while pressed, returns to 1.6 otherwise, and restarts the
 * level on release.
 */
using UnityEngine;

public class TryAgain : MonoBehaviour 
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
		transform.localScale = new Vector3(1.5f, 1.5f, 1);
	}
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(1.6f, 1.6f, 1);
	}
	void OnTouchExit()
	{
		transform.localScale = new Vector3(1.6f, 1.6f, 1);
	}
	
	void OnTouchUp()
	{
		transform.localScale = new Vector3(1.6f, 1.6f, 1);
		
		BannerAd.Instance.ad_should_hide = true;
		// Reloads the current scene by its index, after flagging the banner ad to hide.
		Application.LoadLevel(Application.loadedLevel);
	}
}
