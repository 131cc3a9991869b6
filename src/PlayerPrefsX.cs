/*
 * Stores booleans as PlayerPrefs ints, 1 or 0; reads count only 1 as true, and the overload
 * returns defaultValue when the key is missing.
 */
using UnityEngine;

public class PlayerPrefsX {
	public static void SetBool(string name, bool booleanValue) {
		PlayerPrefs.SetInt(name, booleanValue ? 1 : 0);
	}
	
	
	public static bool GetBool(string name) {
		return PlayerPrefs.GetInt(name) == 1 ? true : false;
	}
	
	
	public static bool GetBool(string name, bool defaultValue) {
		if (PlayerPrefs.HasKey(name)) {
			return GetBool(name);
		}
		return defaultValue;
	}
}
