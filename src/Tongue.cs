/*
 * Hides its object 0.3 seconds after it becomes active. Update starts a new wait every frame; the
 * first one to finish deactivates the object, and that stops the rest.
 */
using UnityEngine;
using System.Collections;

public class Tongue : MonoBehaviour {
	
	private static Tongue myInstance;
	
	public static Tongue Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(Tongue)) as Tongue;
				
			}
			return myInstance;
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () 
	{	
		StartCoroutine(TongueAttack());
	}
	
	 IEnumerator TongueAttack()
		 {
			yield return new WaitForSeconds(0.3f);
			gameObject.SetActive(false);	
		 }
}
