/*
 * Drives three menu components through SendMessage, as the engine would. Gold and the tip index
 * live in the static PlayerPrefs, which every test shares. So each test either reads the current
 * value first or sets it itself.
 */
using System.Collections.Generic;
using ObreDor;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void LinkBonusIsPaidOnce()
	{
		var bonus = new GameObject().AddComponent<BonusForOpenLink>();
		bonus.playerPrefsKey = "TestLink";
		// The gold is read first because earlier tests may already have paid into it.
		int gold = DataModel.PlayerInfo.Gold;

		bonus.gameObject.SendMessage("OnClick");
		bonus.gameObject.SendMessage("OnClick");

		// Two clicks must add the bonus exactly once.
		Assert.Equal(gold + bonus.bonus, DataModel.PlayerInfo.Gold);
	}

	[Fact]
	public void ClickShowsItsWindow()
	{
		var windows = new GameObject().AddComponent<Windows>();
		windows.windows = new[] { new GameObject(), new GameObject() };
		windows.windows[1].SetActive(false);
		// Awake is sent by hand because AddComponent calls nothing. Without it, Windows.Show would
		// have no instance to use.
		windows.gameObject.SendMessage("Awake");
		var button = new GameObject().AddComponent<ShowWindowOnClick>();
		button.windowType = Windows.WindowType.Shop;

		button.gameObject.SendMessage("OnClick");

		Assert.True(windows.windows[1].activeSelf);
	}

	[Fact]
	public void TipsShowInTurnFromTheStoredNextIndex()
	{
		var tips = new GameObject().AddComponent<TipsLoading>();
		tips.label = tips.gameObject.AddComponent<UILabel>();
		tips.tipsKeys = new List<string> { "TIP_GOLD", "TIP_VIDEO" };
		// With 1 stored, Start shows tipsKeys[1] and stores 2. The next tip wraps 2 to index 0 and
		// stores 1. The texts come from Localization.txt.
		PlayerPrefs.SetInt("LastTipNum", 1);

		tips.gameObject.SendMessage("Start");
		Assert.Equal("Watch a video to the end.", tips.label.text);
		Assert.Equal(2, PlayerPrefs.GetInt("LastTipNum"));

		tips.ShowNextTip();
		Assert.Equal("Open the link once for bonus gold.", tips.label.text);
		Assert.Equal(1, PlayerPrefs.GetInt("LastTipNum"));
	}
}
