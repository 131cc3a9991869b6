using UnityEngine;

public class TouchOptions : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	/// <summary>
	/// Only raises the flag; ChickenManager_Lvl2 decides what the touch does.
	/// </summary>
	void OnTouchDown()
	{
		ChickenManager_Lvl2.Instance.touched = true;
	}
}
