/*
 * Touch button that takes the achievements view from page one to page two. A press shrinks it;
 * release restores its size, shows page two and both arrows, then hides page one and the button
 * itself.
 */
using UnityEngine;

public class AchievGo2ndPage : MonoBehaviour {

	public GameObject Page1;
	public GameObject Page2;
	public GameObject leftarrow;
	public GameObject rightarrow;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnTouchDown()
	{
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
		Page2.SetActive (true);
		leftarrow.SetActive (true);
		rightarrow.SetActive (true);

		Page1.SetActive (false);
		// The button switches itself off, so it stays hidden until some other object turns it back
		// on.
		gameObject.SetActive (false);

		
	}
}
