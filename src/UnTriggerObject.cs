using UnityEngine;

public class UnTriggerObject : MonoBehaviour {

	public GameObject Object;

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") {
			// The reverse of TriggerObject: touching by the player hides the object, and nothing
			// here shows it again.
			Object.SetActive (false);

		}
	}



}
