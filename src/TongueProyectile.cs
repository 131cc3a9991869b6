using UnityEngine;
using System.Collections;

/// <summary>
/// Starts hidden until it is activated.
/// </summary>
public class TongueProyectile : MonoBehaviour {

	// Use this for initialization
	void Start () {
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Every active frame schedules a hide, so the projectile disappears 0.4 s after
		// activation.
		StartCoroutine(TimetoDie());
	}
	
	public void Deactivate()
	{
		if (gameObject.activeInHierarchy){
			gameObject.SetActive(false);
		}
	}
		

	IEnumerator TimetoDie()
		 {
			yield return new WaitForSeconds(0.4f);
			Deactivate();
		}
}
