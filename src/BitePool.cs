/*
 * Projectile pool that stays level with the player's y position and launches a Wolf Attack
 * projectile every five seconds. Start fills the pool from Resources. Update follows the player
 * and, while shot is clear, fires the first inactive projectile and starts WaitSeconds.
 */
using UnityEngine;
using System.Collections;

public class BitePool : MonoBehaviour {
	
	GameObject[] proyectiles;
	public   int numberOfProyectilesToCreate;
	public   bool shot;
	public Transform Player;
	
	static BitePool myInstance;
	public static BitePool Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(BitePool)) as BitePool;
			}
			return myInstance;
		}
	}
	
	void InstantiateProyectiles()
	{
		for(int i = 0; i<numberOfProyectilesToCreate; i++)
		{
			
			proyectiles[i] = Instantiate(Resources.Load("Prefabs/Boss/Wolf/Proyectiles/Wolf Attack")) as GameObject;
			
		}
	}
	
	// Use this for initialization
	void Start () {
		
		// The array is sized from numberOfProyectilesToCreate here, and every loop indexes it by
		// that same field, so the field must not change after Start.
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles();
		Vector3 temp = transform.position;
		temp.y = Player.position.y;
		transform.position = temp;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Vector3 temp = transform.position;
		temp.y = Player.position.y;
		transform.position = temp;
		// One free projectile fires, then shot stays set for the 5 s that the coroutine waits.
		if(!shot)
		{
			ActivateProyectiles();
			StartCoroutine(	WaitSeconds()	);
		}
		
	}
	
	void ActivateProyectiles()
	{
		for(int i = 0; i<numberOfProyectilesToCreate; i++)
		{
			// Only the first inactive projectile fires. If every one is active, that shot is
			// skipped without notice.
			if(!proyectiles[i].activeInHierarchy)
			{
				proyectiles[i].SetActive(true);
				proyectiles[i].transform.position = transform.position;
				proyectiles[i].GetComponent<WolfAttack>().Activate();
				return;
				
			}
		}
	}
	
	IEnumerator WaitSeconds()
	{
		// shot is set before the wait, so Update starts no second coroutine during these five
		// seconds.
		shot = true;
		yield return new WaitForSeconds (5);
		shot = false;

	}
}
