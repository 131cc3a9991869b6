/*
 * Plays and pauses the current level's music and applies the sound setting. Each frame it reads
 * the SongOn key into songOn and turns on the track for whichever level ChickenManager_Lvl2
 * reports. It pauses that track when PauseScript or ChickenManager_Lvl2 asks, resumes it when the
 * pause ends, and sets its volume to 0 or 1 from songOn. OneTime records that a pause was applied,
 * so Pause and Play run once per change, not every frame.
 */
using UnityEngine;

public class SongManager : MonoBehaviour {
	
	public GameObject HeatStroke;
	public GameObject Hero;
	public GameObject LadyInChrome;
	public bool Started;
	public bool Ended;
	public bool OneTime;
	public bool SongStarted;
	public bool songOn = true;
	public float audio1Volume;
	public float audio2Volume = 1;
	private static SongManager myInstance;
	
	/// <summary>
	/// Found lazily and cached; SoundOnOff uses it to flip songOn.
	/// </summary>
	public static SongManager Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(SongManager)) as SongManager;
				
			}
			return myInstance;
		}
	}
	
	/// <summary>
	/// Sets songOn from the key in Awake, before Start runs on the scene's objects; the two checks
	/// are complementary, so exactly one of them runs.
	/// </summary>
	void Awake () 
		{
			if(PlayerPrefsX.GetBool("SongOn"))
				{
					songOn = true;
				}
			if(!PlayerPrefsX.GetBool("SongOn"))
				{
					songOn = false;
				}
		}

	// Use this for initialization
	void Start () 
		{
			// On first launch, seeds default preferences with AutoRetry on and classic as the
			// chosen skin, then marks the first start done so this runs once.
			if(!PlayerPrefsX.GetBool("StartedGameFirstTime"))
				{
					PlayerPrefsX.SetBool("AutoRetry", true);
					PlayerPrefsX.SetBool("ClassicSelected", true);
					PlayerPrefsX.SetBool("StartedGameFirstTime", true);
				}
		
		}
	
	// Update is called once per frame
	void Update () 
		{
            if(PlayerPrefsX.GetBool("SongOn"))
                    {
                        songOn = true;
                    }
            if(!PlayerPrefsX.GetBool("SongOn"))
                    {
                        songOn = false;
                    }
            if(ChickenManager_Lvl2.Instance.playingLevel1 && SongStarted == false)
                    {
                        SongStarted = true;
                        HeatStroke.SetActive(true);
                    }
           // Unlike levels 1 and 3, this branch does not test SongStarted, so it activates Hero on
           // every frame while level 2 is playing.
           if(ChickenManager_Lvl2.Instance.playingLevel2)
					{
                        SongStarted = true;
						Hero.SetActive(true);
					}
           if(ChickenManager_Lvl2.Instance.playingLevel3 && SongStarted == false)
					{
						SongStarted = true;
						LadyInChrome.SetActive(true);
					}
		   
			// On the first paused frame OneTime is false, so the current track is paused and
			// OneTime is set, which blocks repeat calls until the game is unpaused.
			if(PauseScript.Instance.paused && OneTime == false)
				{
					if(ChickenManager_Lvl2.Instance.playingLevel1)
						{
							OneTime = true;
							HeatStroke.audio.Pause(); 
						}
					if(ChickenManager_Lvl2.Instance.playingLevel2)
						{
							OneTime = true;
							Hero.audio.Pause(); 
						}
					if(ChickenManager_Lvl2.Instance.playingLevel3)
						{
							OneTime = true;
							LadyInChrome.audio.Pause(); 
						}
				}
				else
					if(PauseScript.Instance.paused == false && OneTime == true)
						{
							if(ChickenManager_Lvl2.Instance.playingLevel1)
								{
									OneTime = false;
									HeatStroke.audio.Play(); 
								}
							if(ChickenManager_Lvl2.Instance.playingLevel2)
								{
									OneTime = false;
									Hero.audio.Play(); 
								}
							if(ChickenManager_Lvl2.Instance.playingLevel3)
								{
									OneTime = false;
									LadyInChrome.audio.Play(); 
								}
						}
				
				
			// A pauseSong request also sets OneTime, so the unpause branch above later resumes the
			// track once PauseScript reports it is not paused.
			if(ChickenManager_Lvl2.Instance.pauseSong == true && OneTime == false)
				{
					if(ChickenManager_Lvl2.Instance.playingLevel1)
						{
							OneTime = true;
							HeatStroke.audio.Pause(); 
						}
					if(ChickenManager_Lvl2.Instance.playingLevel2)
						{
							OneTime = true;
							Hero.audio.Pause(); 
						}
					if(ChickenManager_Lvl2.Instance.playingLevel3)
						{
							OneTime = true;
							LadyInChrome.audio.Pause(); 
						}
				}
			
			if(songOn == false)
				{
					if(ChickenManager_Lvl2.Instance.playingLevel1)
						{
							HeatStroke.audio.volume = 0;
						}
					if(ChickenManager_Lvl2.Instance.playingLevel2)
						{
							Hero.audio.volume = 0;
						}
					if(ChickenManager_Lvl2.Instance.playingLevel3)
						{
							LadyInChrome.audio.volume = 0;
						}
				}
			else
				{
					if(ChickenManager_Lvl2.Instance.playingLevel1)
						{
							HeatStroke.audio.volume = 1;
						}
					if(ChickenManager_Lvl2.Instance.playingLevel2)
						{
							Hero.audio.volume = 1;
						}
					if(ChickenManager_Lvl2.Instance.playingLevel3)
						{
							LadyInChrome.audio.volume = 1;
						}
				}
		
		}
}
