/*
 * Pool of raw projectiles. Start creates numberOfProyectilesToCreate copies of a Resources prefab.
 * A space key press or a raised shot flag enables the first inactive copy at this object's
 * position and calls its RawProyectile.Activate; with every copy busy, the request is lost.
 */
using UnityEngine;

public class LegShooterPool : MonoBehaviour {

	private GameObject[] proyectiles;
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static LegShooterPool myInstance;
	public static LegShooterPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(LegShooterPool)) as LegShooterPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/RawProyectile")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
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
				// Activate is called after the copy has been moved, so it sees the launch
				// position.
				proyectiles [i].GetComponent<RawProyectile> ().Activate ();
				return;
			}
		}
	}
}
