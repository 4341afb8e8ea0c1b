/*
 * Exercises the menu scene through EventManager message handlers: buying and choosing boats,
 * moving between menu pages, the control setting, Escape handling, sound toggles, quit and scene
 * requests, the more-apps link and the ad test buttons. Each test starts from the fresh scene and
 * cleared PlayerPrefs that SceneTest sets up. It sends messages by name and advances simulated
 * frames at 30 per second with Wait. It then checks panel visibility, PlayerPrefs keys, the static
 * coin count and the requests recorded on Application.
 */
using System;
using System.IO;
using AssemblyCSharp;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void StartUpHidesTheBuyButtonsOfBoatsBoughtEarlier()
	{
		// Set before the reload so startup reads it; only the second boat's buy buttons hide, so
		// buttons index 2 follows unlock key 2.
		PlayerPrefs.SetInt("carUnlock2", 1);
		Scene.Load();
		Assert.True(Shown("carUnlockButtons1"));
		Assert.False(Shown("carUnlockButtons2"));
	}

	[Fact]
	public void BoatShopShowsOneModelAndBuysWithEnoughCoins()
	{
		Click("EventManager", "CarSelection");
		Assert.True(Shown("carPanel"));
		Click("EventManager", "car3");
		// Events.cars holds three boat models, and choosing one activates that model alone.
		Assert.Equal(new[] { false, false, true }, Array.ConvertAll(Events.cars, c => c.activeSelf));
		Click("EventManager", "car1");
		Assert.Equal(new[] { true, false, false }, Array.ConvertAll(Events.cars, c => c.activeSelf));

		// Buying the second boat with 5 coins leaves 1, so its price is 4; the purchase also
		// selects that boat, stores its unlock flag and hides its buy buttons.
		StaticClass.coins = 5;
		Click("EventManager", "car2u");
		Assert.Equal(1, StaticClass.coins);
		Assert.True(Events.cars[1].activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("carUnlock1"));
		Assert.False(Shown("carUnlockButtons1"));

		// The third boat costs 40, so 41 coins leave 1.
		StaticClass.coins = 41;
		Click("EventManager", "car3u");
		Assert.Equal(1, StaticClass.coins);
		Assert.Equal(1, PlayerPrefs.GetInt("carUnlock2"));
		Assert.False(Shown("carUnlockButtons2"));
	}

	[Fact]
	public void BoatsCostMoreThanTheirPrice()
	{
		// Having exactly the price is not enough: with 4 and then 40 coins nothing is bought, the
		// balance stays 40, both sets of buy buttons stay and the first boat remains selected.
		StaticClass.coins = 4;
		Click("EventManager", "car2u");
		StaticClass.coins = 40;
		Click("EventManager", "car3u");
		Assert.Equal(40, StaticClass.coins);
		Assert.True(Shown("carUnlockButtons1"));
		Assert.True(Shown("carUnlockButtons2"));
		Assert.Equal(new[] { true, false, false }, Array.ConvertAll(Events.cars, c => c.activeSelf));
	}

	[Fact]
	public void MenusOpenLevelPagesAndHowToPlay()
	{
		Click("EventManager", "PlayBtnClick");
		Assert.True(Shown("levelMenu"));
		// Three frames at 30 per second; the level menu shows at once, but the main menu is only
		// hidden after this delay.
		Wait(0.1f);
		Assert.False(Shown("MainMenu"));
		Click("EventManager", "nexttwenty");
		Assert.True(Shown("Second10Levels"));
		Assert.False(Shown("levelMenu"));
		Click("EventManager", "back10level");
		Assert.True(Shown("First10Levels"));
		Assert.False(Shown("Second10Levels"));

		// Reloading makes the how-to-play check start from the main menu rather than the level
		// pages.
		Scene.Load();
		Click("EventManager", "howtoplay1");
		Assert.True(Shown("howtoplay"));
		Assert.False(Shown("MainMenu"));
		Click("EventManager", "exithowtoplay1");
		Assert.False(Shown("howtoplay"));
		Assert.True(Shown("MainMenu"));
	}

	[Fact]
	public void ControlSettingIsSavedAndShownOnTheNextFrame()
	{
		Click("EventManager", "ControlSettingFun");
		Assert.True(Shown("ControlSettingMenu"));
		Click("EventManager", "ArrowControlFun");
		// The stored value is 2 for arrow steering and 1 for tilt.
		Assert.Equal(2, PlayerPrefs.GetInt("ControlSetting"));
		// The in-game steering controls follow the saved setting only once frames have run.
		Wait(0.1f);
		Assert.True(Shown("ArrowButtonClicke") && Shown("leftrotation") && Shown("righyrotation") && Shown("streeing") && Shown("Streing1"));
		Assert.False(Shown("TiltButtonClicked"));
		Click("EventManager", "TiltControlFun");
		Assert.Equal(1, PlayerPrefs.GetInt("ControlSetting"));
		Wait(0.1f);
		Assert.True(Shown("TiltButtonClicked"));
		Assert.False(Shown("ArrowButtonClicke") || Shown("leftrotation") || Shown("streeing"));
		Click("EventManager", "Exitcontrol");
		Assert.False(Shown("ControlSettingMenu"));
	}

	[Fact]
	public void EscapeStepsBackThroughTheMenus()
	{
		// From the main menu Escape opens the quit menu, and a second Escape returns to the main
		// menu.
		Escape();
		Assert.True(Shown("QuitMenu") && Shown("quitmenu"));
		Assert.False(Shown("MainMenu"));
		Escape();
		Assert.True(Shown("MainMenu"));
		Assert.False(Shown("QuitMenu"));

		Click("EventManager", "PlayBtnClick");
		Wait(0.1f);
		// Leaving the level menu with Escape also shows a CrossMarket ad.
		Escape();
		Assert.True(Shown("MainMenu"));
		Assert.False(Shown("levelMenu"));
		Assert.True(CrossMarket.Instance.adShown);

		Click("EventManager", "ControlSettingFun");
		// Escape closes control settings and sets the escape state back to ManiMenu, so the next
		// Escape acts as it would from the main menu.
		Escape();
		Assert.False(Shown("ControlSettingMenu"));
		Assert.Equal(EventManager.EscapeState.ManiMenu, Events.escapeState);

		Click("EventManager", "howtoplay1");
		Escape();
		Assert.False(Shown("howtoplay"));
		Assert.True(Shown("MainMenu"));
	}

	[Fact]
	public void SoundButtonsToggleAndSaveTheirState()
	{
		Click("EventManager", "soundbtntap");
		Assert.True(SoundManager.instance.backgroundmusic.mute);
		// A musicstate of 1 means muted; each tap flips the mute, the stored flag and the off icon
		// together.
		Assert.Equal(1, PlayerPrefs.GetInt("musicstate"));
		Assert.True(Shown("musicoffbutton"));
		Click("EventManager", "soundbtntap");
		Assert.False(SoundManager.instance.backgroundmusic.mute);
		Assert.Equal(0, PlayerPrefs.GetInt("musicstate"));
		Assert.False(Shown("musicoffbutton"));

		Click("EventManager", "soundbtn1tap");
		Assert.True(SoundManager.instance.GameSound.mute);
		Assert.Equal(1, PlayerPrefs.GetInt("soundstate"));
		Assert.True(Shown("soundoffbutton"));
	}

	[Fact]
	public void QuitAndSceneButtons()
	{
		Click("EventManager", "QuitBtnClick");
		Assert.True(Shown("quitmenu"));
		Assert.False(Shown("MainMenu"));
		// Opening the quit menu pauses time and mutes both audio sources.
		Assert.Equal(0, Time.timeScale);
		Assert.True(SoundManager.instance.backgroundmusic.mute && SoundManager.instance.GameSound.mute);
		Click("EventManager", "quitbtnclick");
		// Quit and scene changes are read back from the request fields on Application, which
		// SceneTest clears before each test.
		Assert.True(Application.quitRequested);

		Click("EventManager", "homebtnclick");
		Assert.Equal("Menu", Application.levelRequested);
		Click("EventManager", "NoBtnClick");
		Assert.Equal("MainMenu", Application.levelRequested);
		// Gameplay runs first, then Menuclick requests Scen, disables BoatControll and shows the
		// main menu again.
		Click("EventManager", "Gameplay");
		Click("EventManager", "Menuclick");
		Assert.Equal("Scen", Application.levelRequested);
		Assert.False(BoatControll.Instance.enabled);
		Assert.True(Shown("MainMenu"));
	}

	[Fact]
	public void MoreAppsOpensItsAddress()
	{
		// The opened address is read from standard output, so output is redirected for the click
		// and restored before the assertion; a failing assertion therefore cannot leave the
		// console redirected.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Click("EventManager", "MoreApps");
		Console.SetOut(console);
		Assert.Contains("https://play.google.com/store/apps/developer?id=MileVio", output.ToString());
	}

	[Fact]
	public void AdTestButtonsDriveTheAdPlugins()
	{
		// Each ad test button handles OnMouseDown and changes fields on the banner or interstitial
		// component, which the asserts then read.
		AdmobVNTIS banner = GameObject.Find("AdmobVNTISObject").GetComponent<AdmobVNTIS>();
		Click("ShowBanner", "OnMouseDown");
		Assert.True(banner.bannerShown);
		Assert.Equal("324 576", GameObject.Find("ShowBanner").GetComponent<GUIText>().text);
		Click("HideBanner", "OnMouseDown");
		Assert.False(banner.bannerShown);
		Click("ShowMargin", "OnMouseDown");
		Assert.Equal(0.3f, banner.marginX);
		// Showing with a margin and then aligning replaces the 0.3 margin with 0.1 and leaves a
		// single bottom rule; ShowRules then replaces the rule list with two entries.
		Click("ShowMarginAndThenAlign", "OnMouseDown");
		Assert.Equal(0.1f, banner.marginX);
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, banner.rules);
		Click("ShowRules", "OnMouseDown");
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, banner.rules);
		Click("LoadInterstitial", "OnMouseDown");
		// The interstitial's shown count is 1 after a single load.
		Assert.Equal(1, GameObject.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>().shown);
	}
}
