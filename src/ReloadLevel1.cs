using UnityEngine;
using System.Collections;

/// <summary>
/// Loads Level 1 asynchronously as soon as this object starts.
/// </summary>
public class ReloadLevel1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartCoroutine (LoadLevel1 ());
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	IEnumerator LoadLevel1(){
		// The scene name must be in the build settings or loading fails.
		AsyncOperation async = Application.LoadLevelAsync ("FatChickenPro_Level1");
		yield return async;
		Debug.Log ("Loading complete");
	}
}
