using UnityEngine;

/// <summary>
/// Shows the face that belongs to the level being played: wolf for 1, lizard for 2, rock for 3.
/// </summary>
public class Stats : MonoBehaviour {
	public GameObject WolfFace;
	public GameObject LizardFace;
	public GameObject RockFace;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Faces are only switched on, never off, by this script.
		if(ChickenManager_Lvl2.Instance.playingLevel1)
			{
				WolfFace.SetActive(true);
			}
		if(ChickenManager_Lvl2.Instance.playingLevel2)
			{
				LizardFace.SetActive(true);
			}
		if(ChickenManager_Lvl2.Instance.playingLevel3)
			{
				RockFace.SetActive(true);
			}
	}
}
