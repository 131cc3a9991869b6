/*
 * Exit-confirm button that scales to 0.014 while pressed, returns to 0.019 otherwise, and on
 * release plays its sound and quits.
 */
using UnityEngine;

public class YesExitGame : MonoBehaviour 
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
		transform.localScale = new Vector3(0.014f, 0.014f, 1);
	}
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.019f, 0.019f, 1);
	}
	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.019f, 0.019f, 1);
	}
	
	void OnTouchUp()
	{
		transform.localScale = new Vector3(0.019f, 0.019f, 1);
		audio.Play();
		// In the Unity editor Application.Quit does nothing, so this exits only a built player.
		Application.Quit();
	}
}
