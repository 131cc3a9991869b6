/*
 * Health bar sizing. Each frame its x scale is set from the scale value of the boss life script
 * that matches the true level flag on ChickenManager_Lvl2, and y and z are kept. If several flags
 * are true, the level 3 check runs last and wins.
 */
using UnityEngine;

public class HealthBarPercent : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(ChickenManager_Lvl2.Instance.playingLevel1)
		{
			transform.localScale = new Vector3(BossWolfLife.Instance.scale, transform.localScale.y, transform.localScale.z);
		}
		
		if(ChickenManager_Lvl2.Instance.playingLevel2)
		{
			transform.localScale = new Vector3(LizardBossLife.Instance.scale, transform.localScale.y, transform.localScale.z);
		}
		
		if(ChickenManager_Lvl2.Instance.playingLevel3)
		{
			transform.localScale = new Vector3(FlameOrbBossLife.Instance.scale, transform.localScale.y, transform.localScale.z);
		}
	}
}
