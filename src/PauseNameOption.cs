using UnityEngine;

public class PauseNameOption : MonoBehaviour {
	public GameObject WolfDen;
	public GameObject LizardsParty;
	public GameObject RocksTrial;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the title of whichever level is flagged; checks run every frame, and none are ever
		// hidden here.
		if (ChickenManager_Lvl2.Instance.playingLevel1) {
			WolfDen.SetActive(true);
		}
		if (ChickenManager_Lvl2.Instance.playingLevel2) {
			LizardsParty.SetActive(true);
		}
		if (ChickenManager_Lvl2.Instance.playingLevel3) {
			RocksTrial.SetActive(true);
		}
	}
}
