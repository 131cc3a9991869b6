/*
 * Keeps the Tongue object at this object's position and activates it when space is pressed or
 * other code sets shot. The shot flag is cleared as it is consumed.
 */
using UnityEngine;

public class TonguePool : MonoBehaviour {
		
	public GameObject Tongue;
	public bool shot = false;
	private static TonguePool myInstance;
	
	public static TonguePool Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(TonguePool)) as TonguePool;
				
			}
			return myInstance;
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Tongue.transform.position = transform.position;
		if (Input.GetKeyDown ("space") || shot)
		{
			// Cleared before activating, so each request fires only once.
			shot = false;
			ActivateProyectiles();
		}
	}
	
	void ActivateProyectiles()
	{
		Tongue.SetActive(true);
		Tongue.transform.position = transform.position;
	}
}
