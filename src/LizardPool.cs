using UnityEngine;
using System.Collections;

/// <summary>
/// Pool of moving lizards that activates one inactive instance whenever any is free.
/// </summary>
public class LizardPool : MonoBehaviour {

	private GameObject[] proyectiles;
	/// <summary>
	/// Set in the inspector before Start; zero leaves nothing to spawn.
	/// </summary>
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static LizardPool myInstance;
	public static LizardPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(LizardPool)) as LizardPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Boss/Lizard/Pool/MovingLizard")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame without a shot flag, so a lizard that turns inactive is reused on the
		// next frame.
		ActivateProyectiles();
		// The coroutine only waits and returns; Update does not pause, so it does not throttle
		// spawning.
		StartCoroutine(WaitSeconds());
	}
	
	/// <summary>
	/// Fills only the first inactive slot per call, so at most one lizard spawns per frame.
	/// </summary>
	void ActivateProyectiles()
	{
		for(int i=0; i<numberOfProyectilesToCreate; i++)
		{
			if(proyectiles[i].activeInHierarchy == false)
			{
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				return;
			}
		}
	}
	
	IEnumerator WaitSeconds()
	{
		yield return new WaitForSeconds(5);
	}
}
