using UnityEngine;

/// <summary>
/// Singleton pool of BallofEnergy projectiles. They are created once in Start and reused for every
/// shot.
/// </summary>
public class WandShooterPool : MonoBehaviour 
{
	//Holds all the proyectiles
	GameObject[] proyectiles;
	
	//Number of proyectiles to creare from the beginning
	public int numberOfProyectilesToCreate;
	
	public bool shot;
	
	//Title the pools in this script WandShootPool
	private static WandShooterPool myInstance;
	
	public static WandShooterPool Instance
	{
		get
		{
			if(myInstance == null)
			{
				// Found lazily on first access. This is null if no instance is in the scene.
				myInstance = FindObjectOfType(typeof(WandShooterPool)) as WandShooterPool;
			}
			return myInstance;
		}
	}
	
	//Function to create proyectiles with the name of the prefab of the bullet
	private void InstantiateProyectiles()
	{
		for(int i = 0; i < numberOfProyectilesToCreate; i++)
		{
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/BallofEnergy")) as GameObject;
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		//Set Length of proyectiles
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		//Creates all the proyectiles
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () 
	{
		//We create proyectiles pressing with the space bar.
		if(Input.GetKeyDown("space") || shot)
		{
			// Cleared before firing, so one touch fires at most one projectile.
			shot = false;
			ActivateProyectiles();
		}
	}
	
	void ActivateProyectiles()
	{
		// Fires the first inactive projectile. If all are active, the shot is dropped.
		for(int i = 0; i < numberOfProyectilesToCreate; i++)
		{
			//Check if one proyectile is activated or not, if is activated, we activate the next one, because only one proyectile can exist
			if(!proyectiles[i].activeInHierarchy)
			{
				proyectiles[i].SetActive(true);
				// Moved to the pool's position so the shot starts from the shooter.
				proyectiles[i].transform.position = transform.position;
				proyectiles[i].GetComponent<BallofEnergyProyectile>().Activate ();
				return;
			}
		}
	}
}
