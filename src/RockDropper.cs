/*
 * Builds a pool of RockDrop prefab instances at this position in Start, then every 3 s reactivates
 * the first inactive one at this position.
 */
using UnityEngine;
using System.Collections;

public class RockDropper : MonoBehaviour {

    private GameObject[] rocks;
	
	public int numberOfProyectilesToCreate;
	private bool dropping;
	
	 // Singleton
    private static RockDropper myInstance;
	
	public static RockDropper Instance {
		get {
			if(myInstance == null) {
				myInstance = FindObjectOfType(typeof(RockDropper)) as RockDropper;
			}
			return myInstance;
		}
		
	}
	
	void InstantiateProyectiles(){
		for(int i = 0; i < numberOfProyectilesToCreate; i++){
		// Loads the prefab from Resources on each pass; rocks must already hold
		// numberOfProyectilesToCreate slots, so Start sizes the array first.
		rocks[i] = Instantiate(Resources.Load("Prefabs/Proyectiles/RockDrop")) as GameObject;
		rocks[i].transform.position = transform.position;
		}
	}
	void Start (){
		rocks = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles ();
	}	


	void Update () {
		// One coroutine at a time, so a rock is tried every 3 s.
		if(!dropping){
			dropping = true;
			StartCoroutine(ActivateRocks());
		}
	}
	
	/// <summary>
	/// Activates at most one rock per call; if every rock is already active, nothing drops this
	/// round.
	/// </summary>
	void ActivateProyectiles(){
		for(int i = 0; i < numberOfProyectilesToCreate; i ++){
			if(!rocks[i].activeInHierarchy){
			rocks[i].SetActive(true);
			rocks[i].transform.position = transform.position;
			return;
		}
	}
}
	
	IEnumerator ActivateRocks(){
		yield return new WaitForSeconds(3);
		ActivateProyectiles();
		dropping = false;
	}
}
