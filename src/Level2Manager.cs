/*
 * Level-two completion handler. A set levelComplete is consumed on the next Update. While the
 * saved Level2Completed key is false, it marks Memory.Instance.Level2Completed and shows
 * FirstTime; once the key is true, it shows LevelCompleteOption instead.
 */
using UnityEngine;
using System.Collections;

public class Level2Manager : MonoBehaviour {

	private static Level2Manager myInstance;
	public static Level2Manager Instance
	{ 
		get
		{
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(Level2Manager)) as Level2Manager;
			return myInstance;
		}
	}
	
	public bool levelComplete;
	
	public GameObject FirstTime;
	public GameObject LevelCompleteOption;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(levelComplete && !PlayerPrefsX.GetBool("Level2Completed"))
		{
			// The coroutine clears levelComplete before its yield, and that yield is reached
			// within this call, so the following check in the same frame sees false and never
			// opens the second panel.
			StartCoroutine(Level2CompleteFirstTime());
		}
		
		if(levelComplete && PlayerPrefsX.GetBool("Level2Completed"))
		{
			StartCoroutine(Level2Complete());
		}
	}
	
	IEnumerator Level2CompleteFirstTime()
	{
		levelComplete = false;
		Memory.Instance.Level2Completed = true;
		FirstTime.SetActive(true);
		yield return null;
	}

	IEnumerator Level2Complete()
	{
		levelComplete = false;
		LevelCompleteOption.SetActive(true);
		yield return null;
	}
}
