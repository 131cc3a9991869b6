using UnityEngine;

public class WolvesKilled : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Reads the counter every frame, so the text follows kills without an event.
		TextMesh textMesh = gameObject.GetComponent<TextMesh>();
		textMesh.text = "" + Memory.Instance.WolvesKilled;
	}
}
