using UnityEngine;

public class BackGroundFollowsCamera : MonoBehaviour {
	
	public Transform Camera;
	
	float offsetX;
	
	// Use this for initialization
	void Start () {
		
		// The gap to the camera is measured once, so the starting layout stays the same.
		offsetX = transform.position.x - Camera.position.x;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// The null check protects only Update; Start reads Camera without one.
		if(Camera != null){
			
			Vector3 temp = transform.position;
			// Only x follows the camera; y and z keep their values.
			temp.x = Camera.position.x + offsetX;
			transform.position = temp;
			
		}
		
	}
	
	
}
