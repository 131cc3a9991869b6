using UnityEngine;

public class TriggerObject : MonoBehaviour {

	public GameObject Object;

	// Use this for initialization
	void Start () {
		// Start hides the object, so it stays hidden until the player touches this trigger.
		Object.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") {
			// No timer here, so once shown the object stays active.
			Object.SetActive (true);

			}
	}



}
