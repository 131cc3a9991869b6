/*
 * Moves the object up and down at 4 units per second between its starting height and 8 units
 * below, reversing at either bound; it starts moving down.
 */
using UnityEngine;

public class MovingRock : MonoBehaviour {
	private float speed;
	private Vector3 direction;
	private float min;
	private float max;
	private float units = 8f;
	// Use this for initialization
	void Start () {
		max = transform.position.y;
		// For example, a start at y 3 gives a range from -5 to 3.
		min = transform.position.y - units;
		direction = Vector3.down;
	}
	
	// Update is called once per frame
	void Update () {
		if (direction == Vector3.down) {
			speed = 4f;
		} else if (direction == Vector3.up) {
			speed = 4f;
		}
		transform.Translate (direction * speed * Time.deltaTime);
		if (transform.position.y >= max) {
			direction = Vector3.down;
		}
		if (transform.position.y <= min) {
			direction = Vector3.up;
		}
	}
}
