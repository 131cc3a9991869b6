/*
 * Holds the game's unlock flags, kill and death counters, level completion flags and golden egg
 * flags on one scene object, and mirrors them to PlayerPrefs. Awake loads the unlock flags and
 * Start loads the counters. Every frame, Update saves the counters, grants unlocks from thresholds
 * and achievement keys, writes every flag back and reloads the egg flags. Other scripts reach the
 * object through Instance. These writes stay in PlayerPrefs' memory until Save is called, as it is
 * on quit.
 */
using UnityEngine;
public class Memory : MonoBehaviour {
	public GameObject PauseOption;
	/// <summary>
	/// Unlock flags: Awake sets each one from its saved key, and Update only ever sets them to true
	/// and writes them all back each frame, so an unlock stays saved once earned.
	/// </summary>
	public bool PrincessUnlocked;
	public bool GentlemanUnlocked;
	public bool RoostedUnlocked;
	public bool WolfUnlocked;
	public bool LizardUnlocked;
	public bool RockUnlocked;
	public bool GoldenUnlocked;
	public bool GoldenPrincessUnlocked;
	public bool GoldenGentlemanUnlocked;
	public bool GoldenRoostedUnlocked;
	/// <summary>
	/// WolvesKilled, LizardsKilled, RocksKilled, TimesDied and TimesDiedforAd are loaded in Start
	/// and saved every Update; nothing in this class increments them.
	/// </summary>
	public int WolvesKilled;
	public int LizardsKilled;
	public int RocksKilled;
	public int TotalWolvesKilled;
	public int TotalLizardKilled;
	public int TimesDied;
	public int TimesDiedforAd;
	public bool Level1Completed;
	public bool Level2Completed;
	public bool Level3Completed;
	/// <summary>
	/// Golden egg flags, replaced every Update from the Lvl{n}GoldenEgg{m} keys, so while running
	/// the saved keys decide them, not inspector values.
	/// </summary>
	public bool Lvl1Egg1;
	public bool Lvl1Egg2;
	public bool Lvl1Egg3;
	public bool Lvl2Egg1;
	public bool Lvl2Egg2;
	public bool Lvl2Egg3;
	public bool Lvl3Egg1;
	public bool Lvl3Egg2;
	public bool Lvl3Egg3;
	/// <summary>
	/// Set to true once all nine eggs are true, and never cleared here.
	/// </summary>
	public bool AllEggsTaken;
	
	static private Memory myInstance;

	/// <summary>
	/// Lazy lookup: the first access searches the scene with FindObjectOfType and caches the
	/// result; while no Memory exists it returns null and searches again on the next call.
	/// </summary>
	static public Memory Instance{

		get{
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(Memory)) as Memory;
			return myInstance;
			
		}
		
	}

	void Awake(){
		// Awake runs before any Update has loaded the egg flags from prefs, so here it sees only
		// the values set on the component.
		if (Lvl1Egg1 && Lvl1Egg2 && Lvl1Egg3 && Lvl2Egg1 && Lvl2Egg2 && Lvl2Egg3 && Lvl3Egg1 && Lvl3Egg2 && Lvl3Egg3 && AllEggsTaken == false) {
			AllEggsTaken = true;
		}
		// Each block copies one saved key into its field; a missing key reads as 0, which counts
		// as false.
		if (PlayerPrefsX.GetBool ("PrincessUnlocked")) {
			PrincessUnlocked = true;
		} else {
			PrincessUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("GentlemanUnlocked")) {
			GentlemanUnlocked = true;
		} else {
			GentlemanUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("RoostedUnlocked")) {
			RoostedUnlocked = true;
		} else {
			RoostedUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("WolfUnlocked")) {
			WolfUnlocked = true;
		} else {
			WolfUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("LizardUnlocked")) {
			LizardUnlocked = true;
		} else {
			LizardUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("RockUnlocked")) {
			RockUnlocked = true;
		} else {
			RockUnlocked = false; 
		}
		//Golden Unlocked
		if (PlayerPrefsX.GetBool ("GoldenUnlocked")) {
			GoldenUnlocked = true;
		} else {
			GoldenUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("GoldenPrincessUnlocked")) {
			GoldenPrincessUnlocked = true;
		} else {
			GoldenPrincessUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("GoldenGentlemanUnlocked")) {
			GoldenGentlemanUnlocked = true;
		} else {
			GoldenGentlemanUnlocked = false; 
		}
		if (PlayerPrefsX.GetBool ("GoldenRoostedUnlocked")) {
			GoldenRoostedUnlocked = true;
		} else {
			GoldenRoostedUnlocked = false; 
		}
	}
	/// <summary>
	/// Flushes on quit; saves from Update are otherwise written to disk only when PlayerPrefs.Save
	/// is called.
	/// </summary>
	void OnApplicationQuit() {
		PlayerPrefs.Save ();
	}
	// Use this for initialization
	void Start () {
		PlayerPrefsX.GetBool ("ClassicSelected");
		PlayerPrefsX.GetBool ("WolfSelected");
		PlayerPrefsX.GetBool ("PrincessSelected");
		PlayerPrefsX.GetBool ("GentlemanSelected");
		PlayerPrefsX.GetBool ("RoostedSelected");
		PlayerPrefsX.GetBool ("LizardSelected");
		PlayerPrefsX.GetBool ("RockSelected");
		PlayerPrefs.GetInt ("WolvesKilled");
		// Each counter reads as 0 when its key is missing.
		WolvesKilled = PlayerPrefs.GetInt ("WolvesKilled");
		PlayerPrefs.GetInt ("LizardsKilled");
		LizardsKilled = PlayerPrefs.GetInt ("LizardsKilled");
		PlayerPrefs.GetInt ("RocksKilled");
		RocksKilled = PlayerPrefs.GetInt ("RocksKilled");
		PlayerPrefs.GetInt("TimesDied");
		TimesDied = PlayerPrefs.GetInt("TimesDied");
		PlayerPrefs.GetInt("TimesDiedforAd");
		TimesDiedforAd = PlayerPrefs.GetInt("TimesDiedforAd");
		// The ad death counter wraps when loaded at 7 or more: a saved 7 becomes 0 and a saved 6
		// stays 6, and the next Update writes the 0 back.
		if (TimesDiedforAd>=7) {
			TimesDiedforAd = 0;
		}
		PlayerPrefsX.GetBool ("Level1Completed");
		PlayerPrefsX.GetBool ("Level2Completed");
		PlayerPrefsX.GetBool ("Level3Completed");
	}
	
	// Update is called once per frame
	void Update () {
		// Save the Vars
		PlayerPrefs.SetInt ("WolvesKilled", WolvesKilled);
		PlayerPrefs.SetInt ("LizardsKilled", LizardsKilled);
		PlayerPrefs.SetInt ("RocksKilled", RocksKilled);
		PlayerPrefs.SetInt("TimesDied", TimesDied);
		PlayerPrefs.SetInt("TimesDiedforAd", TimesDiedforAd);
		//Unlock things		
		if (PlayerPrefsX.GetBool ("Level1Completed")) {
			// Level completion flags only change from false to true here; a saved true sets the
			// field, and a saved false leaves the field as it is.
			Level1Completed = true;
		}
		if (PlayerPrefsX.GetBool ("Level2Completed")) {
			Level2Completed = true;
		}
		if (PlayerPrefsX.GetBool ("Level3Completed")) {
			Level3Completed = true;
		}
		//Classic Wolf
		if (WolvesKilled>19) {
			// Thresholds use strict greater-than: 19 wolves do not unlock Princess, 20 do.
			PrincessUnlocked = true;
		}
		//Classic Chick
		if (TimesDied>49) {
			// 50 or more deaths unlock Roosted.
			RoostedUnlocked = true;
		}
		//Princess
		if (PlayerPrefsX.GetBool ("Achievement3Done")) {
			// This class never writes Achievement3Done, Achievement5Done or Achievement7Done; it
			// only reads them to grant unlocks.
			GentlemanUnlocked = true;
		}
		//Golden
		if (LizardsKilled>199) {
			// 200 or more lizards unlock the golden princess and save Achievement4Done, which is
			// rewritten every frame while the count stays above 199.
			GoldenPrincessUnlocked = true;
			PlayerPrefsX.SetBool("Achievement4Done",true);
		}
		if (PlayerPrefsX.GetBool ("Achievement5Done")) {
			GoldenGentlemanUnlocked = true;
		}
		// 250 or more deaths save Achievement6Done and unlock the golden roosted.
		if (TimesDied>249) {
			PlayerPrefsX.SetBool("Achievement6Done",true);
			GoldenRoostedUnlocked = true;
		}
		if (PlayerPrefsX.GetBool ("Achievement7Done")) {
			GoldenUnlocked = true;
		}
		//Levels
		if (PlayerPrefsX.GetBool ("Level1Completed")) {
			// Each completed level unlocks one character: level 1 unlocks Wolf, level 2 Lizard and
			// level 3 Rock.
			WolfUnlocked = true;
		}
		if (PlayerPrefsX.GetBool ("Level2Completed")) {
			LizardUnlocked = true;
		}
		if (PlayerPrefsX.GetBool ("Level3Completed")) {
			RockUnlocked = true;
		}
		// Writes every unlock flag back each frame; Update never clears them, so this writes true
		// once earned and false only while a flag is still locked.
		if (PrincessUnlocked) {
			PlayerPrefsX.SetBool ("PrincessUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("PrincessUnlocked",false);
		}
		if (GentlemanUnlocked) {
			PlayerPrefsX.SetBool ("GentlemanUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("GentlemanUnlocked",false);
		}
		if (RoostedUnlocked) {
			PlayerPrefsX.SetBool ("RoostedUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("RoostedUnlocked",false);
		}
		if (WolfUnlocked) {
			PlayerPrefsX.SetBool ("WolfUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("WolfUnlocked",false);
		}
		if (LizardUnlocked) {
			PlayerPrefsX.SetBool ("LizardUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("LizardUnlocked",false);
		}
		if (RockUnlocked) {
			PlayerPrefsX.SetBool ("RockUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("RockUnlocked",false);
		}
		//Golden Unlocked
		if (GoldenUnlocked) {
			PlayerPrefsX.SetBool ("GoldenUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("GoldenUnlocked",false);
		}
		if (GoldenPrincessUnlocked) {
			PlayerPrefsX.SetBool ("GoldenPrincessUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("GoldenPrincessUnlocked",false);
		}
		if (GoldenGentlemanUnlocked) {
			PlayerPrefsX.SetBool ("GoldenGentlemanUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("GoldenGentlemanUnlocked",false);
		}
		if (GoldenRoostedUnlocked) {
			PlayerPrefsX.SetBool ("GoldenRoostedUnlocked",true);
		} else {
			PlayerPrefsX.SetBool ("GoldenRoostedUnlocked",false);
		}
		//Levels completion achievements
		if (Level1Completed) {
			// Runs after the reads above, so a true loaded from prefs survives, and a field set to
			// true on the component also gets saved.
			PlayerPrefsX.SetBool ("Level1Completed",true);
		} else {
			PlayerPrefsX.SetBool ("Level1Completed",false);
		}
		if (Level2Completed) {
			PlayerPrefsX.SetBool ("Level2Completed",true);
		} else {
			PlayerPrefsX.SetBool ("Level2Completed",false);
		}
		if (Level3Completed) {
			PlayerPrefsX.SetBool ("Level3Completed",true);
		} else {
			PlayerPrefsX.SetBool ("Level3Completed",false);
		}
		//Golden Eggs save
		if (PlayerPrefsX.GetBool ("Lvl1GoldenEgg1")) {
			// Egg fields are replaced by the saved keys here and then written straight back below,
			// so each saved key decides its egg and round-trips unchanged.
			Lvl1Egg1 = true;
		} else {
			Lvl1Egg1 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl1GoldenEgg2")) {
			Lvl1Egg2 = true;
		} else {
			Lvl1Egg2 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl1GoldenEgg3")) {
			Lvl1Egg3 = true;
		} else {
			Lvl1Egg3 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl2GoldenEgg1")) {
			Lvl2Egg1 = true;
		} else {
			Lvl2Egg1 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl2GoldenEgg2")) {
			Lvl2Egg2 = true;
		} else {
			Lvl2Egg2 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl2GoldenEgg3")) {
			Lvl2Egg3 = true;
		} else {
			Lvl2Egg3 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl3GoldenEgg1")) {
			Lvl3Egg1 = true;
		} else {
			Lvl3Egg1 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl3GoldenEgg2")) {
			Lvl3Egg2 = true;
		} else {
			Lvl3Egg2 = false;
		}
		if (PlayerPrefsX.GetBool ("Lvl3GoldenEgg3")) {
			Lvl3Egg3 = true;
		} else {
			Lvl3Egg3 = false;
		}
		if (Lvl1Egg1) {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg1",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg1",false);
		}
		if (Lvl1Egg2) {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg2",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg2",false);
		}
		if (Lvl1Egg3) {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg3",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl1GoldenEgg3",false);
		}
		if (Lvl2Egg1) {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg1",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg1",false);
		}
		if (Lvl2Egg2) {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg2",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg2",false);
		}
		if (Lvl2Egg3) {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg3",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl2GoldenEgg3",false);
		}
		if (Lvl3Egg1) {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg1",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg1",false);
		}
		if (Lvl3Egg2) {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg2",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg2",false);
		}
		if (Lvl3Egg3) {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg3",true);
		} else {
			PlayerPrefsX.SetBool ("Lvl3GoldenEgg3",false);
		}
		// Same all-eggs check as in Awake, but now on the flags just loaded from prefs.
		if (Lvl1Egg1 && Lvl1Egg2 && Lvl1Egg3 && Lvl2Egg1 && Lvl2Egg2 && Lvl2Egg3 && Lvl3Egg1 && Lvl3Egg2 && Lvl3Egg3 && AllEggsTaken == false) {
			AllEggsTaken = true;
		}
	}
}
