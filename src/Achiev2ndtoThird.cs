/*
 * Touch button that takes the achievements view from page two to page three. A press shrinks it;
 * release restores its size, shows page three, swaps which left arrow is visible, then hides page
 * two and the button itself.
 */
using UnityEngine;

public class Achiev2ndtoThird : MonoBehaviour {

	public GameObject Page2;
	public GameObject Page3;
	public GameObject nowleftarrow;
	public GameObject leftarrow;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnTouchDown()
	{
		// The pressed size is about half of the 0.011 by 0.016 size that the other handlers
		// restore.
		transform.localScale = new Vector3(0.005f, 0.01f, 1);
	}
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.011f, 0.016f, 1);
	}
	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.011f, 0.016f, 1);
	}
	void OnTouchUp()
	{
		transform.localScale = new Vector3(0.011f, 0.016f, 1);
		Page3.SetActive (true);
		nowleftarrow.SetActive (false);
		leftarrow.SetActive (true);
		Page2.SetActive (false);
		gameObject.SetActive (false);

		
	}
}
