using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sits on the camera and hands each touch to the object under it as the OnTouch messages that
/// the buttons handle.
/// </summary>
public class TouchInput : MonoBehaviour {

	// The objects that had a touch on the last frame.
	private List<GameObject> touchList = new List<GameObject>();
	private GameObject[] touchesOld;

	// Update is called once per frame
	void Update () {
		touchesOld = touchList.ToArray();
		touchList.Clear();

		for (int i = 0; i < Input.touchCount; i++) {
			Touch touch = Input.GetTouch(i);
			Collider2D hit = Physics2D.OverlapPoint(camera.ScreenToWorldPoint(touch.position));
			if (hit != null) {
				GameObject recipient = hit.gameObject;
				touchList.Add(recipient);

				if (touch.phase == TouchPhase.Began) {
					recipient.SendMessage("OnTouchDown", SendMessageOptions.DontRequireReceiver);
				}
				if (touch.phase == TouchPhase.Moved) {
					recipient.SendMessage("OnTouchMoved", SendMessageOptions.DontRequireReceiver);
				}
				if (touch.phase == TouchPhase.Stationary) {
					recipient.SendMessage("OnTouchStay", SendMessageOptions.DontRequireReceiver);
				}
				if (touch.phase == TouchPhase.Ended) {
					recipient.SendMessage("OnTouchUp", SendMessageOptions.DontRequireReceiver);
				}
				if (touch.phase == TouchPhase.Canceled) {
					recipient.SendMessage("OnTouchExit", SendMessageOptions.DontRequireReceiver);
				}
			}
		}

		// An object that lost its touch since the last frame hears that it was left.
		foreach (GameObject old in touchesOld) {
			if (!touchList.Contains(old)) {
				old.SendMessage("OnTouchExit", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
