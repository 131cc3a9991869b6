/*
 * Toggle for the auto-retry setting. Start and Update show the On or Off object according to the
 * saved AutoRetry flag. Release flips ChickenManager_Lvl2.autoRetry, saves the new value and swaps
 * which object is shown.
 */
using UnityEngine;

public class AutoRetry : MonoBehaviour
{
		public GameObject On;
		public GameObject Off;
		public bool wtfbool = true;
		void Start ()
		{
				// Each branch only turns its own object on; turning the other one off happens only
				// in OnTouchUp.
				if (PlayerPrefsX.GetBool ("AutoRetry")) {
						On.SetActive (true);
				} else if (!PlayerPrefsX.GetBool ("AutoRetry")) {
						Off.SetActive (true);
				}
		}	
		void Update ()
		{
				if (PlayerPrefsX.GetBool ("AutoRetry")) {
						On.SetActive (true);
				} else if (!PlayerPrefsX.GetBool ("AutoRetry")) {
						Off.SetActive (true);
				}
		}
		
		void OnTouchDown ()
		{
				transform.localScale = new Vector3 (0.9f, 0.9f, 1);
		}
		
		void OnTouchMoved ()
		{
				transform.localScale = new Vector3 (1.0f, 1.0f, 1);
		}
		
		void OnTouchExit ()
		{
				transform.localScale = new Vector3 (1.0f, 1.0f, 1);
		}
		
		void OnTouchUp ()
		{
				transform.localScale = new Vector3 (1.0f, 1.0f, 1);
				// While wtfbool is false, a release only resets the scale and leaves the setting
				// alone.
				if (wtfbool) {
						// The new state is read from ChickenManager_Lvl2.autoRetry, not from the
						// saved key, so a press flips whatever the manager currently holds.
						if (ChickenManager_Lvl2.Instance.autoRetry) {
								ChickenManager_Lvl2.Instance.autoRetry = false;
							PlayerPrefsX.SetBool("AutoRetry", false);
								On.SetActive (false);
								Off.SetActive (true);
						} else {
								ChickenManager_Lvl2.Instance.autoRetry = true;
							PlayerPrefsX.SetBool("AutoRetry", true);
								On.SetActive (true);
								Off.SetActive (false);
						}
				}		

		}
}
