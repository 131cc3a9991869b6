using UnityEngine;

/// <summary>
/// Fixed-size pool of moustache projectiles; a shot reuses the first inactive one.
/// </summary>
public class MoustacheShooterPool : MonoBehaviour {
	private GameObject[] proyectiles;
	public int numberOfProyectilesToCreate;
	public bool shot;
	
	static private MoustacheShooterPool myInstance;
	static public MoustacheShooterPool Instance{
		get{ //if we ask for the instance then we get the instance

			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(MoustacheShooterPool)) as MoustacheShooterPool;
			return myInstance;

		}
		
	}
	/// <summary>
	/// Relies on proyectiles being sized in Start first; a missing prefab makes Instantiate fail.
	/// </summary>
	void InstantiateProyectiles(){
		for (int i=0; i<numberOfProyectilesToCreate; i++) {
			proyectiles [i] = Instantiate (Resources.Load ("Prefabs/Proyectiles/Moustache_proyectile")) as GameObject; //load element from resources into array
		}
	}
	// Use this for initialization
	void Start () {
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles ();
	}
	
	// Update is called once per frame
	void Update () {
		// Space or the shot flag fires once; the flag is cleared so one request gives one
		// projectile.
		if (Input.GetKeyDown ("space") || shot == true) {
			shot = false;
			ActivateProyectiles ();
		}
	}
	
	/// <summary>
	/// Fires at most one projectile per call; if all are active the shot is dropped.
	/// </summary>
	private void ActivateProyectiles(){
		for (int i=0; i<numberOfProyectilesToCreate; i++) {
			if (!proyectiles [i].activeInHierarchy) {
				proyectiles [i].SetActive (true);
				// Position is set after activation so the projectile starts at the shooter.
				proyectiles [i].transform.position = transform.position; //takes the position and make it in the player position
				proyectiles [i].GetComponent<MoustacheProyectile> ().Activate ();
				return;
			}
		}
	}
}
