using UnityEngine;

public class RocksKilled : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () { 
		// Copies the kill count from Memory into this object's TextMesh every frame.
		TextMesh mytext = gameObject.GetComponent<TextMesh>();

		mytext.text = "" + Memory.Instance.RocksKilled;
	}
}
