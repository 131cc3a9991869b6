/*
 * Button that opens the sountrackmenu object on release. It shrinks slightly while pressed and
 * returns to its rest scale of 0.076 when the touch moves, leaves or ends.
 */
using UnityEngine;

public class SoundTracks : MonoBehaviour 
{
	public GameObject sountrackmenu;
	// Use this for initialization
	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update () 
    {

	}
		
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.066f, 0.066f, 1);
	}
	
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.076f, 0.076f, 1);
	}
	
	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.076f, 0.076f, 1);
	}
	
	void OnTouchUp()   
	{
    		transform.localScale = new Vector3(0.076f, 0.076f, 1);
            sountrackmenu.SetActive(true);
	}
}
