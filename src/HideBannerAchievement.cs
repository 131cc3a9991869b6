using UnityEngine;

/// <summary>
/// Keeps the banner ad hidden for as long as this object is active, by setting the flag every
/// frame.
/// </summary>
public class HideBannerAchievement : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        BannerAd.Instance.ad_should_hide = true;
	}
}
