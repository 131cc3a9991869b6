/*
 * Moves the rock up and down at 4 units per second, between its start height and 8 units above it,
 * reversing at each end.
 */
using UnityEngine;

public class MovingRock_lvl2 : MonoBehaviour {
	
	private float speed;
	private Vector3 direction;
	private float min ;
	private float max;
	private float units = 8f;
	
	
	void Start () {
			
	max = transform.position.y + units;
	min = transform.position.y ;
	direction = Vector3.up;	
	}
	
	void Update () {
		
		if(direction == Vector3.down){
		speed = 4f;
		}
		else if(direction == Vector3.up){
		speed = 4f;
		}
	
		transform.Translate(direction * speed * Time.deltaTime);
	
		// The bounds are checked after the move, so the rock can pass an end by up to one frame's
		// step.
		if(transform.position.y >=max ){
		direction = Vector3.down;
		}
	
		if(transform.position.y <= min){
		direction = Vector3.up;
		}
	}
}
