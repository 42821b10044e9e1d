/*
 * Grants a one-time gold bonus on click, using the PlayerPrefs key's presence as the claimed flag.
 */
using UnityEngine;

public class BonusForOpenLink : MonoBehaviour {
	public string playerPrefsKey;
	public int bonus = 500;
	
	public void OnClick()
	{
		if (PlayerPrefs.HasKey(playerPrefsKey)) {

			return;
		}

		// Only the key's existence is checked, so any stored value blocks later bonuses.
		PlayerPrefs.SetInt(playerPrefsKey, 1);

		var info = DataModel.PlayerInfo;

		info.Gold = info.Gold + bonus;
	}

}
