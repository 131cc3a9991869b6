using UnityEngine;

public class WorldSelect : MonoBehaviour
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
		// The pressed scale is smaller than the 1.6 used on move, exit and release.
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
		// Release restores the scale, sets the banner hide flag, then loads MainMenu by name.
		transform.localScale = new Vector3(1.6f, 1.6f, 1);
		
		BannerAd.Instance.ad_should_hide = true;
		//Inicio la escena del juego que estoy indicando entre comillas
		Application.LoadLevel("MainMenu");
	}
}
