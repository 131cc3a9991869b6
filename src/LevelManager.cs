using UnityEngine;

/// <summary>
/// Cached lookup of the scene's LevelManager; null if none is present.
/// </summary>
public class LevelManager : MonoBehaviour {

	private static LevelManager myInstance;
	public static LevelManager Instance
	{ 
		get
		{
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(LevelManager)) as LevelManager;
			return myInstance;
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
