/*
 * Pool of egg projectiles. Start creates numberOfProyectilesToCreate copies of a Resources prefab.
 * Each space key press or raised shot flag then activates the first inactive copy at this object's
 * position and calls its EggProyectile.Activate; when every copy is active the request is dropped.
 */
using UnityEngine;

public class GoldenEggShooterPool : MonoBehaviour {

	private GameObject[] proyectiles;
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static GoldenEggShooterPool myInstance;
	public static GoldenEggShooterPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GoldenEggShooterPool)) as GoldenEggShooterPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/goldegg_proyectile")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () {
	
		// shot lets other scripts fire through Instance. It is cleared here so that one request
		// fires once.
		if(Input.GetKeyDown("space")|| shot)
		{
			shot = false;
			ActivateProyectiles();
		}
	}
	
	void ActivateProyectiles()
	{
		for(int i=0; i<numberOfProyectilesToCreate; i++)
		{
			if(proyectiles[i].activeInHierarchy == false)
			{
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				proyectiles [i].GetComponent<EggProyectile> ().Activate ();
				return;
			}
		}
	}
}
