/*
 * A touch button: pressing shrinks it to 0.75 by 0.3, while moving, leaving or releasing restore
 * 0.85 by 0.4, and releasing also opens a fixed web page.
 */
using UnityEngine;

public class Gohero : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.75f, 0.3f, 1f);
	}

	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.85f, 0.4f, 1f);
	}

	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.85f, 0.4f, 1f);
	}

	void OnTouchUp()
	{
		transform.localScale = new Vector3(0.85f, 0.4f, 1f);
		Application.OpenURL("https://soundcloud.com/sample-artist");
	}
}
