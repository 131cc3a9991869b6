using UnityEngine;

public class LizardsKilled : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Rewrites the text each frame from Memory, so the counter follows changes without events.
		TextMesh text = gameObject.GetComponent<TextMesh>();
		text.text = "" + Memory.Instance.LizardsKilled;
	}
}
