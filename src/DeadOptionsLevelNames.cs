/*
 * Switches on a level-name object for each playingLevel flag set in ChickenManager_Lvl2. On Awake
 * it sets BannerAd's ad_should_show flag.
 */
using UnityEngine;

public class DeadOptionsLevelNames : MonoBehaviour {
	public GameObject WolfDen;
	public GameObject LizardsParty;
	public GameObject RocksTrial;
	// Use this for initialization
	void Start () {
	}
	
	void Awake(){
		BannerAd.Instance.ad_should_show = true;
	}
	// Update is called once per frame
	void Update () {
		// Objects are only switched on here, never off, so a name stays visible once its flag has
		// been seen.
		if (ChickenManager_Lvl2.Instance.playingLevel1 == true) {
			WolfDen.SetActive(true);
		}
		if (ChickenManager_Lvl2.Instance.playingLevel2 == true) {
			LizardsParty.SetActive(true);
		}
		if (ChickenManager_Lvl2.Instance.playingLevel3 == true) {
			RocksTrial.SetActive(true);
		}
	}
}
