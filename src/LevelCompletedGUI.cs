/*
 * Each frame it shows the completed marker for each level whose flag on Memory.Instance is set,
 * and keeps the banner ad hidden. Markers are never turned off here.
 */
using UnityEngine;

public class LevelCompletedGUI : MonoBehaviour {

	public GameObject LevelCompleted1;
	public GameObject LevelCompleted2;
	public GameObject LevelCompleted3;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Memory.Instance.Level1Completed)
		{
			LevelCompleted1.SetActive(true);
		}
		
		if(Memory.Instance.Level2Completed)
		{
			LevelCompleted2.SetActive(true);
		}
		
		if(Memory.Instance.Level3Completed)
		{
			LevelCompleted3.SetActive(true);
		}
        BannerAd.Instance.ad_should_hide = true;
	}
}
