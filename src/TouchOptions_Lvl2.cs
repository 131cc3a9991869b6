using UnityEngine;

public class TouchOptions_Lvl2 : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only sets a flag; the chicken turns it into a flap on its next Update.
	/// </summary>
	void OnTouchDown(){
		ChickenManager_Lvl2.Instance.touched = true;
	
	}
}
