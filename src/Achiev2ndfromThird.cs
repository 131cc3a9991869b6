/*
 * Touch button that takes the achievements view from page three back to page two. A press shrinks
 * it; release restores its size, shows page two and both arrows, then hides page three and the
 * button itself.
 */
using UnityEngine;

public class Achiev2ndfromThird : MonoBehaviour {

	public GameObject Page2;
	public GameObject Page3;
	public GameObject rightarrow;
	public GameObject leftarrow;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnTouchDown()
	{
		// The negative x keeps the sprite mirrored while it is pressed.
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
		Page2.SetActive (true);
		rightarrow.SetActive (true);
		leftarrow.SetActive (true);
		Page3.SetActive (false);
		gameObject.SetActive (false);

		
	}
}
