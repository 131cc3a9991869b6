/*
 * Creates a fixed set of eggs at Start and fires one whenever the space key is pressed or another
 * script sets shot. Each shot reuses the first inactive egg, places it at the pool's position and
 * calls its Activate. At most numberOfProyectilesToCreate eggs fly at once.
 */
using UnityEngine;

public class EggShooterPool : MonoBehaviour {
	GameObject[] proyectiles;
	public int numberOfProyectilesToCreate;
	public bool shot = false;
	static EggShooterPool myInstance;

	public static EggShooterPool Instance {
		get{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(EggShooterPool)) as EggShooterPool;
			}
			
			return myInstance;
		}
	}
	
	private void InstantiateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			proyectiles[i] = Instantiate(Resources.Load ("Prefabs/Proyectiles/egg_proyectile")) as GameObject;
		}
	}	
	
	// Use this for initialization
	void Start () {
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles ();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown("space") || shot == true){
			
			// Cleared before firing, so one request fires one egg.
			shot = false;
			ActivateProyectiles ();
		}
	}
	/// <summary>
	/// Returns after the first inactive egg. When all eggs are active, the request fires nothing.
	/// </summary>
	private void ActivateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			if (proyectiles[i].activeInHierarchy == false){
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				proyectiles[i].GetComponent<EggProyectile>().Activate();
				return;
			}
		}
	}
}
