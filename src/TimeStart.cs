using UnityEngine;

public class TimeStart : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
    {

	}

    /// <summary>
    /// Runs before any Start, restoring normal game speed and telling the banner it is on the main
    /// menu.
    /// </summary>
    void Awake() 
    {
        Time.timeScale = 1;
        BannerAd.Instance.main_menu = true;
     }
	
	// Update is called once per frame
	void Update () 
    {

	}
}
