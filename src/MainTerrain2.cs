using UnityEngine;

public class MainTerrain2 : MonoBehaviour {

	public GameObject Mainterrain;
	public GameObject Here;
	public float bgSpeed = 0.3f;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Moves a fixed amount per frame, not per second, so scroll speed follows frame rate.
		transform.position +=  Vector3.left * bgSpeed ;
	}
	
	void OnTriggerExit2D(Collider2D other){
		if(other.gameObject.tag == "TriggerExit"){
			Mainterrain.SetActive(true);
			// Snaps the next strip to the marker so it follows this one without a gap.
			Mainterrain.transform.position = Here.transform.position;
		}
	}
}
