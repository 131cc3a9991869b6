using UnityEngine;
using System.Collections;

/// <summary>
/// Fireball pool that tracks the player's height and fires a free fireball every 5 s.
/// </summary>
public class FireShooterPool : MonoBehaviour {
	GameObject[] proyectiles;
	public Transform Player;
	public int numberOfProyectilesToCreate;
	public bool shot = false;
	static FireShooterPool myInstance;

	public static FireShooterPool Instance {
		get{
			if(myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(FireShooterPool)) as FireShooterPool;
			}
			
			return myInstance;
		}
	}
	
	private void InstantiateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			// Uses the boss fireball prefab, distinct from the lizard's FireBall.
			proyectiles[i] = Instantiate(Resources.Load ("Prefabs/Boss/FireOrb/FireBall")) as GameObject;
		}
	}	
	
	// Use this for initialization
	void Start () {
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles ();
		Vector3 pos = transform.position;
		// Aligns the spawn point with the player's y before any shot.
		pos.y = Player.position.y;
		transform.position = pos;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 pos = transform.position;
		pos.y = Player.position.y;
		transform.position = pos;
		// Fires, then shot stays set for the 5 s that the coroutine waits, so fireballs come 5 s
		// apart.
		if (!shot) {
			ActivateProyectiles ();
			StartCoroutine(WaitSeconds());
		}
	}
	private void ActivateProyectiles(){
		for (int i = 0; i < numberOfProyectilesToCreate; i++) {
			if (proyectiles[i].activeInHierarchy == false){
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				// Only repositions; speed and lifetime are left to the fireball's own script.
				return;
			}
		}
	}
	IEnumerator WaitSeconds() {
		shot = true;
		yield return new WaitForSeconds (5.0f);
		shot = false;
	}
}
