using UnityEngine;
using System.Collections;

/// <summary>
/// Pool of moving lizards that activates one inactive instance every 5 s when any is free.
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
		// Sends a free lizard, then shot stays set for the 5 s that the coroutine waits.
		if(!shot)
		{
			ActivateProyectiles();
			StartCoroutine(WaitSeconds());
		}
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
		shot = true;
		yield return new WaitForSeconds(5);
		shot = false;
	}
}
