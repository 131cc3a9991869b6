/*
 * Projectile pool for WolfProyectile. Start creates numberOfProyectilesToCreate clones from
 * Resources. Update fires one from this object's position when space is pressed or when other code
 * sets shot.
 */
using UnityEngine;

public class BiteShooterPool : MonoBehaviour {
	
	GameObject[] proyectiles;
	public   int numberOfProyectilesToCreate;
	public   bool shot;
	
	static BiteShooterPool myInstance;
	public static BiteShooterPool Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(BiteShooterPool)) as BiteShooterPool;
			}
			return myInstance;
		}
	}
	
	void InstantiateProyectiles()
	{
		for(int i = 0; i<numberOfProyectilesToCreate; i++)
		{
			
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/WolfProyectile")) as GameObject;
			
		}
	}
	
	// Use this for initialization
	void Start () {
		
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles();

	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown("space") || shot)
		{	
			// shot is a one-time request: it is cleared before firing, so setting it once fires
			// one projectile.
			shot = false;
			ActivateProyectiles();
			
		}
		
	}
	
	void ActivateProyectiles()
	{
		for(int i = 0; i<numberOfProyectilesToCreate; i++)
		{
			// Fires the first inactive clone and returns. If all clones are active, the request is
			// dropped.
			if(!proyectiles[i].activeInHierarchy)
			{
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				proyectiles[i].GetComponent<WolfProyectile>().Activate();
				return;
				
			}
		}
	}

}
