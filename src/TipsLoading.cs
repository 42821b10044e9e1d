/*
 * Shows one localized tip per load, cycling through tip keys and saving the next index in
 * PlayerPrefs so the rotation continues across runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class TipsLoading : MonoBehaviour {
	public List<string> tipsKeys;
	public UILabel label;

    static private int lastTipNum = 0;

	// Use this for initialization
	void Start () {
		lastTipNum = PlayerPrefs.GetInt("LastTipNum", 0);
		if(lastTipNum >= tipsKeys.Count)
			lastTipNum = 0;//restart

		ShowNextTip();	
	}

	public void ShowNextTip() {		
		// With three keys, an index of 3 wraps back to 0.
		if(lastTipNum >= tipsKeys.Count)
			lastTipNum = 0;//restart

		label.text = Localization.Get(tipsKeys[lastTipNum]);
		++lastTipNum;
		PlayerPrefs.SetInt("LastTipNum", lastTipNum);
	}
}
