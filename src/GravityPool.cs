using UnityEngine;
using System.Collections;

/// <summary>
/// Pool of gravity attacks that activates one inactive instance every 5 s when any is free.
/// </summary>
public class GravityPool : MonoBehaviour {

	private GameObject[] proyectiles;
	/// <summary>
	/// Set in the inspector before Start; zero leaves nothing to spawn.
	/// </summary>
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static GravityPool myInstance;
	public static GravityPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GravityPool)) as GravityPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Boss/FireOrb/Gravity")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () {
		// Fills a free slot, then shot stays set for the 5 s that the coroutine waits.
		if(!shot)
		{
			ActivateProyectiles();
			StartCoroutine(WaitSeconds());
		}
	}
	
	/// <summary>
	/// Fills only the first inactive slot per call, so at most one spawns per frame.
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
		shot = true;
		yield return new WaitForSeconds(5);
		shot = false;
	}
}
