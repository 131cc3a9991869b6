/*
 * Tracks seven achievements against game counters and saves each unlocked flag through
 * PlayerPrefsX. Start loads the saved flags. Each frame, Update checks the counters on Memory, the
 * level state on ChickenManager_Lvl2 and the boss life scripts. The first time a condition holds,
 * it sets and saves that flag and starts a coroutine that shows the matching popup object for two
 * seconds. Update then writes every flag back. Other scripts reach the scene's instance through
 * Instance.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;
public class Achievements : MonoBehaviour {

	/// <summary>
	/// Each flag turns true once its achievement unlocks. It stops the popup from playing again and
	/// is mirrored to the matching AchievementNDone key.
	/// </summary>
	public bool Achievement1Played = false;
	public bool Achievement2Played = false;
	public bool Achievement3Played = false;
	public bool Achievement4Played = false;
	public bool Achievement5Played = false;
	public bool Achievement6Played = false;
	public bool Achievement7Played = false;


	/// <summary>
	/// These objects are the popups that the matching PlayAchievementN coroutines show and hide.
	/// </summary>
	public GameObject ImFabulous; //20 wolves
	public GameObject Hmmm; //50 Deads
	public GameObject PardonMe;
	public GameObject PieceofCake; //200 lizards
	public GameObject IIIiam;
	public GameObject Lol; //250 Deads
	public GameObject BeansforCows; //All the Eggs

	static Achievements myInstance;
	/// <summary>
	/// Finds the scene's Achievements on first access and caches it; if none exists it returns
	/// null.
	/// </summary>
	public static Achievements Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(Achievements)) as Achievements;
			}
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () {

		PlayerPrefsX.GetBool ("Achievement1Done");
		// Because the saved flags load here, an achievement unlocked in an earlier session is not
		// announced again.
		Achievement1Played = PlayerPrefsX.GetBool ("Achievement1Done");
		PlayerPrefsX.GetBool ("Achievement2Done");
		Achievement2Played = PlayerPrefsX.GetBool ("Achievement2Done");
		PlayerPrefsX.GetBool ("Achievement3Done");
		Achievement3Played = PlayerPrefsX.GetBool ("Achievement3Done");
		PlayerPrefsX.GetBool ("Achievement4Done");
		Achievement4Played = PlayerPrefsX.GetBool ("Achievement4Done");
		PlayerPrefsX.GetBool ("Achievement5Done");
		Achievement5Played = PlayerPrefsX.GetBool ("Achievement5Done");
		PlayerPrefsX.GetBool ("Achievement6Done");
		Achievement6Played = PlayerPrefsX.GetBool ("Achievement6Done");
		PlayerPrefsX.GetBool ("Achievement7Done");
		Achievement7Played = PlayerPrefsX.GetBool ("Achievement7Done");
	
	}
	
	// Update is called once per frame
	void Update () {
		// The counter must equal 20 exactly, and the check runs every frame until it first holds.
		if (Memory.Instance.WolvesKilled == 20 && !Achievement1Played) {
			Achievement1Played = true;
			PlayerPrefsX.SetBool ("Achievement1Done", Achievement1Played);
			// The flag is set before the coroutine starts, so later frames skip this block and the
			// popup plays once.
			StartCoroutine(PlayAchievement1());

		}
		if (Memory.Instance.TimesDied == 50 && !Achievement2Played) {
			Achievement2Played = true;
			PlayerPrefsX.SetBool ("Achievement2Done", Achievement2Played);
			StartCoroutine(PlayAchievement2());
			
		}
		// Achievement 3 needs level 1 playing, TotalWolvesKilled still at 0 and the wolf boss
		// dead, all in the same frame.
		if (ChickenManager_Lvl2.Instance.playingLevel1 && Memory.Instance.TotalWolvesKilled == 0 && BossWolfLife.Instance.dead && !Achievement3Played) {
			Achievement3Played = true;
			PlayerPrefsX.SetBool ("Achievement3Done", Achievement3Played);
			StartCoroutine(PlayAchievement3());
			
		}
		if (Memory.Instance.LizardsKilled == 200 && !Achievement4Played) {
			Achievement4Played = true;
			PlayerPrefsX.SetBool ("Achievement4Done", Achievement4Played);
			StartCoroutine(PlayAchievement4());
			
		}
		// Achievement 5 likewise needs level 2 playing, exactly 24 lizards killed in total and the
		// lizard boss dead.
		if (ChickenManager_Lvl2.Instance.playingLevel2 && Memory.Instance.TotalLizardKilled == 24 && LizardBossLife.Instance.dead && !Achievement5Played) {
			Achievement5Played = true;
			PlayerPrefsX.SetBool ("Achievement5Done", Achievement5Played);
			StartCoroutine(PlayAchievement5());
			
		}
		if (Memory.Instance.TimesDied == 250 && !Achievement6Played) {
			Achievement6Played = true;
			PlayerPrefsX.SetBool ("Achievement6Done", Achievement6Played);
			StartCoroutine(PlayAchievement6());
			
		}
		if (Memory.Instance.AllEggsTaken && !Achievement7Played) {
			Achievement7Played = true;
			PlayerPrefsX.SetBool ("Achievement7Done", Achievement7Played);
			StartCoroutine(PlayAchievement7());
			
		}
		// This runs every frame, so a flag field changed at runtime changes its saved key on the
		// next frame.
		if (Achievement1Played) {
						PlayerPrefsX.SetBool ("Achievement1Done", true);
				} else {
						PlayerPrefsX.SetBool ("Achievement1Done", false);
				}
		if (Achievement2Played) {
			PlayerPrefsX.SetBool ("Achievement2Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement2Done", false);
		}
		if (Achievement3Played) {
			PlayerPrefsX.SetBool ("Achievement3Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement3Done", false);
		}
		if (Achievement4Played) {
			PlayerPrefsX.SetBool ("Achievement4Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement4Done", false);
		}
		if (Achievement5Played) {
			PlayerPrefsX.SetBool ("Achievement5Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement5Done", false);
		}
		if (Achievement6Played) {
			PlayerPrefsX.SetBool ("Achievement6Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement6Done", false);
		}
		if (Achievement7Played) {
			PlayerPrefsX.SetBool ("Achievement7Done", true);
		} else {
			PlayerPrefsX.SetBool ("Achievement7Done", false);
		}


	}

	/// <summary>
	/// Shows the popup, waits two seconds of scaled game time, then hides it. The other six
	/// coroutines follow the same pattern.
	/// </summary>
	IEnumerator PlayAchievement1()
	{

		ImFabulous.SetActive (true);
		yield return new WaitForSeconds(2);
		ImFabulous.SetActive (false);

	}

	IEnumerator PlayAchievement2()
	{
		
		Hmmm.SetActive (true);
		yield return new WaitForSeconds(2);
		Hmmm.SetActive (false);
		
	}

	IEnumerator PlayAchievement3()
	{
		
		PardonMe.SetActive (true);
		yield return new WaitForSeconds(2);
		PardonMe.SetActive (false);
		
	}
	IEnumerator PlayAchievement4()
	{
		
		PieceofCake.SetActive (true);
		yield return new WaitForSeconds(2);
		PieceofCake.SetActive (false);
		
	}
	IEnumerator PlayAchievement5()
	{
		
		IIIiam.SetActive (true);
		yield return new WaitForSeconds(2);
		IIIiam.SetActive (false);
		
	}
	IEnumerator PlayAchievement6()
	{
		
		Lol.SetActive (true);
		yield return new WaitForSeconds(2);
		Lol.SetActive (false);
		
	}
	IEnumerator PlayAchievement7()
	{
		
		BeansforCows.SetActive (true);
		yield return new WaitForSeconds(2);
		BeansforCows.SetActive (false);
		
	}

}
