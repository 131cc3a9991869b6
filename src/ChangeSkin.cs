/*
 * This button shrinks to 0.61 while pressed and returns to 0.81 on move, exit or release. On
 * release it plays its sound, clears BannerAd's main_menu flag and moves ChangeSkinMenu to a fixed
 * position.
 */
using UnityEngine;

public class ChangeSkin : MonoBehaviour {
	public GameObject ChangeSkinMenu;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTouchDown () {
		transform.localScale = new Vector3 (0.61f, 0.61f, 1.0f);
	}
	void OnTouchMoved () {
		transform.localScale = new Vector3 (0.81f, 0.81f, 1.0f);
	}
	void OnTouchExit () {
		transform.localScale = new Vector3 (0.81f, 0.81f, 1.0f);
	}
	void OnTouchStay () {
	}
	
	void OnTouchUp () {
		transform.localScale = new Vector3 (0.81f, 0.81f, 1.0f);
		audio.Play ();
		BannerAd.Instance.main_menu = false;
		// ChangeSkinBack moves the menu back to x -27.48.
		ChangeSkinMenu.transform.position = new Vector3 (-1.76f, -0.023f, -1.0f);
	}
}
