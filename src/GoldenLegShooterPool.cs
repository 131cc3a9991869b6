using UnityEngine;

/// <summary>
/// Fixed-size pool of golden raw projectiles, built once at Start and reused via active
/// state.
/// </summary>
public class GoldenLegShooterPool : MonoBehaviour {

	private GameObject[] proyectiles;
	/// <summary>
	/// Set in the inspector before Start; zero means an empty pool and shots are silently ignored.
	/// </summary>
	public int numberOfProyectilesToCreate = 0;
	
	public bool shot;
	
	private static GoldenLegShooterPool myInstance;
	public static GoldenLegShooterPool Instance{ 
		get{ 
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(GoldenLegShooterPool)) as GoldenLegShooterPool;
			return myInstance;
			
		}
	}
	
	void InstantiateProyectiles() {
		for(int i=0; i<numberOfProyectilesToCreate; i++){
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/GoldenRawProyectile")) as GameObject;
		}
	} 

	// Use this for initialization
	void Start () {
	
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		
		InstantiateProyectiles();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Space key or an external shot flag fires; the flag is reset so one request fires one
		// projectile.
		if(Input.GetKeyDown("space")|| shot)
		{
			shot = false;
			ActivateProyectiles();
		}
	}
	
	/// <summary>
	/// Takes the first inactive projectile; with all in use the request is dropped.
	/// </summary>
	void ActivateProyectiles()
	{
		for(int i=0; i<numberOfProyectilesToCreate; i++)
		{
			if(proyectiles[i].activeInHierarchy == false)
			{
				proyectiles[i].SetActive(true);
				// Positioned before Activate, so it starts from the shooter's position.
				proyectiles[i].transform.position = transform.position;
				proyectiles [i].GetComponent<RawProyectile> ().Activate ();
				return;
			}
		}
	}
}
