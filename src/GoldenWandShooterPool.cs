/*
 * Pool of energy-ball projectiles. Start creates numberOfProyectilesToCreate copies from
 * Resources. On the space key or a raised shot flag, the first inactive copy is enabled at this
 * object's position and its BallofEnergyProyectile.Activate is called. Requests made while every
 * copy is busy are dropped.
 */
using UnityEngine;

public class GoldenWandShooterPool : MonoBehaviour {

	private GameObject[] proyectiles;
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static GoldenWandShooterPool myInstance;
	public static GoldenWandShooterPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GoldenWandShooterPool)) as GoldenWandShooterPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/GoldenBallofEnergy")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
		// The array size is fixed here from the inspector value. Zero gives an empty pool that
		// never fires.
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () {
	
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
				proyectiles [i].GetComponent<BallofEnergyProyectile> ().Activate ();
				return;
			}
		}
	}
}
