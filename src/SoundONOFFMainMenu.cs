using UnityEngine;

/// <summary>
/// The main-menu music toggle. It only writes PlayerPrefs, because no SongManager is used here.
/// </summary>
public class SoundONOFFMainMenu : MonoBehaviour 
{
	public GameObject On;
	public GameObject Off;
	public bool wtfbool = true;

	// Use this for initialization
	void Start () 
    {
    		// Shows the icon matching the saved flag when the menu opens.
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

	}
		
	/// <summary>
	/// Shrinks the button while pressed and returns it to its 0.8 resting size afterwards.
	/// </summary>
	void OnTouchDown()
	{
		transform.localScale = new Vector3(0.7f, 0.7f, 1);
	}
	
	void OnTouchMoved()
	{
		transform.localScale = new Vector3(0.8f, 0.8f, 1);
	}
	
	void OnTouchExit()
	{
		transform.localScale = new Vector3(0.8f, 0.8f, 1);
	}
	
	void OnTouchUp()   
	{
    		transform.localScale = new Vector3(0.8f, 0.8f, 1);
    		if(wtfbool == true)
    		{
       			// A missing SongOn key counts as off, as in Start, so the first tap turns music on.
       			if(PlayerPrefsX.GetBool("SongOn"))
       			{
       	  				PlayerPrefsX.SetBool("SongOn", false);
       					On.SetActive(false);
       					Off.SetActive(true);
       			}	
       			else
       			{
       					PlayerPrefsX.SetBool("SongOn", true);
       					On.SetActive(true);
       					Off.SetActive(false);
       			}
    		}
	}
}
