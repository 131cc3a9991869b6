using UnityEngine;
using System.Collections;

/// <summary>
/// Pool of lizard attacks that fires from the player's height.
/// </summary>
public class RockPool : MonoBehaviour {
	private GameObject[] proyectiles;
	public Transform Player;
	public int numberOfProyectilesToCreate;
	public bool shot;
	
	static private RockPool myInstance;
	static public RockPool Instance{
		get{ //if we ask for the instance then we get the instance
			
			if(myInstance == null)
				myInstance = FindObjectOfType(typeof(RockPool)) as RockPool;
			return myInstance;
			
		}
		
	}
	void InstantiateProyectiles(){
		for (int i=0; i<numberOfProyectilesToCreate; i++) {
			proyectiles [i] = Instantiate (Resources.Load ("Lizard's Party/Prefabs/LizardAttack/LizardAttack")) as GameObject; //load element from resources into array
		}
	}
	// Use this for initialization
	void Start () {
		proyectiles = new GameObject[numberOfProyectilesToCreate];
		InstantiateProyectiles ();
		Vector3 temp = transform.position;
		// Matching the player's y makes each attack start level with the player.
		temp.y = Player.position.y; //The key to make the attack aim at the Player
		transform.position = temp;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 temp = transform.position;
		temp.y = Player.position.y; //The key to make the attack aim at the Player
		transform.position = temp;
		// Fires, then shot stays set for the 5 s that the coroutine waits, so attacks come 5 s
		// apart.
		if (!shot) {
			ActivateProyectiles ();
			StartCoroutine (WaitSeconds ());
		}
	}
	
	private void ActivateProyectiles(){
		for (int i=0; i<numberOfProyectilesToCreate; i++) {
			if (!proyectiles [i].activeInHierarchy) {
				proyectiles [i].SetActive (true);
				// Position is set after SetActive, so the attack appears at the pool's aimed
				// position.
				proyectiles [i].transform.position = transform.position; //takes the position and make it in the player position
				return;
			}
		}
	}
	
	IEnumerator WaitSeconds(){
		shot = true;
		yield return new WaitForSeconds (5);
		shot = false;
	}
}
