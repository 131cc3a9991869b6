/*
 * Touch button that takes the achievements view from page two back to page one. A press shrinks
 * it; release restores its size, shows page one and rightarrow, then hides nowrightarrow, page two
 * and the button itself.
 */
using UnityEngine;

public class AchievGoToPage1 : MonoBehaviour {

	public GameObject Page1;
	public GameObject Page2;
	public GameObject rightarrow;
	public GameObject nowrightarrow;
	// Use this for initialization
	void Start () {

	}	
	// Update is called once per frame
	void Update () {

	}
	void OnTouchDown()
	{
		// The negative x scale keeps the sprite mirrored in every state; only the size changes on
		// press.
		transform.localScale = new Vector3(-0.005f, 0.01f, 1);
	}
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(-0.011f, 0.016f, 1);
	}
	void OnTouchExit()
	{
		transform.localScale = new Vector3(-0.011f, 0.016f, 1);
	}
	void OnTouchUp()
	{
		transform.localScale = new Vector3(-0.011f, 0.016f, 1);
		Page1.SetActive (true);
		rightarrow.SetActive (true);
		nowrightarrow.SetActive (false);
		Page2.SetActive (false);
		gameObject.SetActive (false);

		
	}
}
