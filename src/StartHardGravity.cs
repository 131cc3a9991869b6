using UnityEngine;

public class StartHardGravity : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player")
		{
			ChickenManager_Lvl2.Instance.gravity.y = -80;
		}
	}
}
