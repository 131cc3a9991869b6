using UnityEngine;

public class FirstTerrain : MonoBehaviour {
	
	public GameObject Mainterrain;
	public float bgSpeed = 0.3f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves a fixed amount per frame, not per second, so scroll speed follows frame rate.
		transform.position +=  Vector3.left * bgSpeed ;
	}
	
	/// <summary>
	/// Leaving the exit trigger brings in the main terrain; leaving the die trigger turns this
	/// first strip off for good.
	/// </summary>
	void OnTriggerExit2D(Collider2D other){
		if(other.gameObject.tag == "TriggerExit"){
			Mainterrain.SetActive(true);
		}
		if(other.gameObject.tag == "TriggerDie"){
			gameObject.SetActive(false);
		}
	
	}
}
