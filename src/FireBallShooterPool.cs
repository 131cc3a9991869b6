/*
 * Creates a fixed set of fireballs at Start and fires one on the space key or when another script
 * sets shot. Each shot reuses the first inactive fireball, places it at the pool's position and
 * calls Activate. At most numberOfProyectilesToCreate are in flight.
 */
using UnityEngine;

public class FireBallShooterPool : MonoBehaviour {

	GameObject[] proyectiles;
	public int numberOfProyectilesToCreate;
	public bool shot = false;
	static FireBallShooterPool myInstance;

	public static FireBallShooterPool Instance {
		get{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(FireBallShooterPool)) as FireBallShooterPool;
			}
			
			return myInstance;
		}
	}
	
	private void InstantiateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			proyectiles[i] = Instantiate(Resources.Load ("Prefabs/Proyectiles/FireBall")) as GameObject;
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
			
			// Cleared first, so one request fires one fireball.
			shot = false;
			ActivateProyectiles ();
		}
	}
	/// <summary>
	/// Stops at the first inactive fireball. If every fireball is active, the request fires
	/// nothing.
	/// </summary>
	private void ActivateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			if (proyectiles[i].activeInHierarchy == false){
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				proyectiles[i].GetComponent<FireBallProyectile>().Activate();
				return;
			}
		}
	}
}
