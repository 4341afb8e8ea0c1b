/*
 * Checks level completion, restart and pause through SceneTest's helpers. Every test clicks
 * Gameplay, then clicks, touches, waits or presses escape, and asserts on panels, time scale, boat
 * position and escape state.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void ThreeSecondsInTheEndPointCompleteTheLevelAndNextLevelStartsLevelTwo()
	{
		Click("EventManager", "Gameplay");
		Touch("Boat", "EndPoint1");
		// The timer counts down only while the boat stays in the trigger: after 2.8 s it is still
		// above zero, and the extra 0.3 s takes it past 3 s.
		Wait(2.8f);
		Assert.False(Shown("LevelCompleted"));
		Wait(0.3f);
		Assert.True(Shown("LevelCompleted"));
		// Find skips inactive objects, so null shows that the end point was hidden.
		Assert.Null(GameObject.Find("EndPoint1"));
		Assert.Equal(0, Time.timeScale);
		Assert.False(BoatControll.Instance.enabled);
		Assert.Equal(EventManager.EscapeState.LevelComplete, Events.escapeState);

		Click("EventManager", "GoToNextLevel");
		Assert.Equal(LevelManager.LevelState.Level2, LevelManager.Instance.levelState);
		Assert.Equal(2, LevelManager.Instance.currLevel);
		// Scene places level 2's start point at z 200.
		Assert.Equal(200f, Boat.position.z);
		Assert.Equal(100f, Control.Instance.SecondsRemainig);
		Assert.True(LevelManager.Instance.endPoints[1].activeSelf);
		Assert.True(BoatControll.Instance.enabled && Control.Instance.enabled);
		Assert.False(Shown("LevelCompleted"));
	}

	[Fact]
	public void RestartPutsTheBoatBackAndTheEndPointAfterASecond()
	{
		Click("EventManager", "Gameplay");
		// At full throttle the boat moves away from z 0, so the restart check below means
		// something.
		GameObject.Find("Throttle").GetComponent<UnityEngine.UI.Scrollbar>().value = 1;
		Wait(2);
		Click("Boat", "GameOver");
		Click("EventManager", "RestartGame");
		Assert.Equal(0f, Boat.position.z);
		Assert.Equal(100f, Control.Instance.SecondsRemainig);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Control.Instance.enabled);
		Assert.False(Control.Instance.GameOverPannel.activeSelf);

		Touch("Boat", "EndPoint1");
		Wait(3.1f);
		Click("EventManager", "RestartGame");
		Assert.Equal(0f, Boat.position.z);
		Assert.Equal(100f, Control.Instance.SecondsRemainig);
		// The end point comes back about a second after the restart: still hidden at 0.9 s, shown
		// again by 1.1 s.
		Wait(0.9f);
		Assert.False(LevelManager.Instance.endPoints[0].activeSelf);
		Wait(0.2f);
		Assert.True(LevelManager.Instance.endPoints[0].activeSelf);
	}

	[Fact]
	public void EscapePausesAndUnpausesRestoringOnlySavedSound()
	{
		// Saved before the scene starts; on unpause the music is unmuted but the game sound stays
		// muted.
		PlayerPrefs.SetInt("musicstate", 0);
		Click("EventManager", "Gameplay");
		Escape();
		Assert.True(Shown("pausemenuepannel"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(SoundManager.instance.backgroundmusic.mute && SoundManager.instance.GameSound.mute);
		Escape();
		Assert.False(Shown("pausemenuepannel"));
		Assert.Equal(1, Time.timeScale);
		Assert.False(SoundManager.instance.backgroundmusic.mute);
		Assert.True(SoundManager.instance.GameSound.mute);
	}

	[Fact]
	public void EscapeFromSettingsOpenedInPauseStaysPaused()
	{
		Click("EventManager", "Gameplay");
		Escape();
		// The settings menu is opened from the pause menu, so escape must go back to pause with
		// time still stopped.
		Click("EventManager", "ControlSettingFun");
		Escape();
		Assert.False(Shown("ControlSettingMenu"));
		Assert.Equal(EventManager.EscapeState.PauseMenu, Events.escapeState);
		Assert.Equal(0, Time.timeScale);
	}
}
