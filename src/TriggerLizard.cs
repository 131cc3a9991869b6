/*
 * Hides Lizard at Start and shows it when an object tagged Player enters this trigger. Five
 * seconds later the trigger switches itself off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TriggerLizard : MonoBehaviour {

	public GameObject Lizard;

	// Use this for initialization
	void Start () {
	Lizard.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") {
			Lizard.SetActive (true);
				StartCoroutine (Waitsec ());

		}
	}

	IEnumerator Waitsec()
	{
		yield return new WaitForSeconds (5);
		// Only the trigger object switches off; Lizard stays active.
		gameObject.SetActive (false);

	}


}
