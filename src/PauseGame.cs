using UnityEngine;

public class PauseGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Freezes game time as soon as this object wakes, and flags the ad to show.
	/// </summary>
	void Awake(){
		BannerAd.Instance.intad_shouls_show = true;
		Time.timeScale = 0;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
