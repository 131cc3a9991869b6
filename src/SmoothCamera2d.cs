/*
 * Makes the camera follow Player horizontally at the x offset it had at Start, and eases its
 * height toward 5 while the player is at or above y 4, otherwise toward 0.
 */
using UnityEngine;

public class SmoothCamera2d : MonoBehaviour {
	public Transform Player;
	private float offsetX;
	public float yVelocity = 0.0f;
	public float smoothTime = 0.3F;

	// Use this for initialization
	void Start () {
		offsetX = transform.position.x - Player.position.x;
	}
	
	// Update is called once per frame
	void Update () {

		if(Player != null)
			{
				Vector3 pos = transform.position;
				pos.x = Player.position.x + offsetX;

				transform.position = pos;

				if(Player.position.y >= 4)
					{
						// Both branches share yVelocity, which SmoothDamp carries between frames,
						// so switching targets does not make the camera jump.
						float newPosition = Mathf.SmoothDamp(transform.position.y, 5f, ref yVelocity, smoothTime);
						transform.position = new Vector3(transform.position.x, newPosition, transform.position.z);
					}
				else
					{
						float newPosition = Mathf.SmoothDamp(transform.position.y, 0f, ref yVelocity, smoothTime);
						transform.position = new Vector3(transform.position.x, newPosition, transform.position.z);
					}
			}
	}
}
