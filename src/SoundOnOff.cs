/*
 * Music toggle button for a scene with a SongManager. Awake, Start and every Update turn on On or
 * Off from the SongOn key. A tap flips SongManager.Instance.songOn, saves it to the key and swaps
 * which of On and Off is shown, while the touch handlers shrink the button when pressed and
 * restore it afterwards.
 */
using UnityEngine;

public class SoundOnOff : MonoBehaviour 
{
	public GameObject On;
	public GameObject Off;
	public bool wtfbool = true;

	void Awake () 
    {
      	if(PlayerPrefsX.GetBool("SongOn"))
    		{
    			On.SetActive(true);
    		}
    		else
    		{
    			Off.SetActive(true);
    		}
    }	
	
	// Use this for initialization
	void Start () 
    {
      	if(PlayerPrefsX.GetBool("SongOn"))
    		{
    			On.SetActive(true);
    		}
    		else
    		{
    			Off.SetActive(true);
    		}
	}
	
	// Update is called once per frame
	void Update () 
    {
		  	// Only ever activates one object; hiding the other one is left to the tap handler.
		  	if(PlayerPrefsX.GetBool("SongOn"))
    		{
    			On.SetActive(true);
    		}
    		else
    		{
    			Off.SetActive(true);
    		}
	}
  void OnTouchDown()
	{
		transform.localScale = new Vector3(0.9f, 0.9f, 1);
	}
	
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(1, 1, 1);
	}
	
	void OnTouchExit()
	{
		transform.localScale = new Vector3(1, 1, 1);
	}
	
	void OnTouchUp()   
	{
			transform.localScale = new Vector3(1,1,1);
			if(wtfbool == true)
			{
        		// Toggles from SongManager's in-memory flag, not the key; SongManager refreshes
        		// that flag from the key each frame.
        		if(SongManager.Instance.songOn == true)  
        		{
        					SongManager.Instance.songOn = false;	
                			PlayerPrefsX.SetBool("SongOn", false);
        					On.SetActive(false);
        					Off.SetActive(true);
             	}	
        		else
        		{
        					SongManager.Instance.songOn = true;
        					PlayerPrefsX.SetBool("SongOn", true);
        					On.SetActive(true);
        					Off.SetActive(false);
        		}
    		}
	}
}
