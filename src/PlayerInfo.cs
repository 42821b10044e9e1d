/*
 * Keeps gold in PlayerPrefs under the key Gold, and reads 0 while it has never been set.
 */
using UnityEngine;

public class PlayerInfo {
	public int Gold {
		get { return PlayerPrefs.GetInt("Gold"); }
		set { PlayerPrefs.SetInt("Gold", value); }
	}
}
