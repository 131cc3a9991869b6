using UnityEngine;
using System.Collections;

public class SplashScreen : MonoBehaviour 
{

	public SplashScreen()
	{

	}
	// Use this for initialization
	void Start () 
	{
	    StartCoroutine(FadeToBlack());
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	/// <summary>
	/// Waits half a second, then loads the MainMenu scene.
	/// </summary>
	IEnumerator FadeToBlack()
		 {
			yield return new WaitForSeconds(0.5f);

			Application.LoadLevel("MainMenu");
		 }
		
}
