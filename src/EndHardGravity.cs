using UnityEngine;

public class EndHardGravity : MonoBehaviour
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
	/// Restores -30 when the player leaves the zone. StartHardGravity sets -80 on entry.
	/// </summary>
	void OnTriggerExit2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player")
		{
			ChickenManager_Lvl2.Instance.gravity.y = -30;
		}
	}
}
