/*
 * On the first run, Start writes defaults with the song and auto retry on, guarded by StartedGame.
 * Each frame afterwards, the song's volume follows SongOn: 1 or 0.
 */
using UnityEngine;

public class MainMenuSongManager : MonoBehaviour {

	public GameObject Electrodoodle;

	void Start () {
		if(!PlayerPrefsX.GetBool("StartedGame"))
		{
			PlayerPrefsX.SetBool("SongOn", true);
			PlayerPrefsX.SetBool("AutoRetry", true);
			PlayerPrefsX.SetBool("StartedGame", true);
		}
	}
	
	void Update () {
		if(!PlayerPrefsX.GetBool("SongOn"))
		{
			Electrodoodle.audio.volume = 0;
		}
		
		if(PlayerPrefsX.GetBool("SongOn"))
		{
			Electrodoodle.audio.volume = 1;
		}
	}
}
