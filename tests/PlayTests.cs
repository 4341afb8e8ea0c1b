/*
 * Plays the game scene frame by frame to check driving, steering, the HUD and timer, collisions
 * with coins, obstacles, enemies, the whale and water, and the game-over freeze. Most tests start
 * gameplay through EventManager first. Input.acceleration, the throttle Scrollbar and message
 * handlers then drive the boat, Touch and PlayerLoop.Part begin and end contacts, and Wait
 * advances time at 30 frames per second. Results are read from the BoatControll, Control,
 * EventManager and SoundManager singletons, from object transforms and from panel visibility.
 */
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests : SceneTest
{
	[Fact]
	public void GameplayStartsTimeTheBoatTheCameraAndTheSound()
	{
		// Time is stopped beforehand so the test shows that Gameplay itself sets the time scale
		// back to 1.
		Time.timeScale = 0;
		Click("EventManager", "Gameplay");
		Assert.Equal(1, Time.timeScale);
		Assert.True(BoatControll.Instance.enabled);
		Assert.True(GameObject.Find("Main Camera").GetComponent<SmoothFollow>().enabled);
		Assert.True(Shown("GAmePLay"));
		Assert.True(SoundManager.instance.backgroundmusic.isPlaying && SoundManager.instance.GameSound.isPlaying);
		Assert.Equal(EventManager.EscapeState.PlayingMenu, Events.escapeState);
	}

	[Fact]
	public void ThrottleDrivesTheBoatAndThePaddlesReverseIt()
	{
		Click("EventManager", "Gameplay");
		// Full throttle for 5 seconds (150 frames) brings the speed to 20; z is checked against a
		// range rather than an exact value.
		GameObject.Find("Throttle").GetComponent<Scrollbar>().value = 1;
		Wait(5);
		Assert.Equal(20f, BoatControll.Instance.Speed);
		float z = Boat.position.z;
		Assert.InRange(z, 50f, 70f);

		// ForwardPaddleFun sets the speed to 0 and the boat then moves backwards, with the
		// reverse-paddle and red indicators shown; ReversePaddleFun switches back to forward.
		Click("EventManager", "ForwardPaddleFun");
		Assert.Equal(0, BoatControll.Instance.Speed);
		Wait(1);
		Assert.True(Boat.position.z < z);
		Assert.True(Shown("ReversePaddle") && Shown("red"));
		Assert.False(Shown("ForwardPaddle") || Shown("pin") || Shown("Smoke"));
		Click("EventManager", "ReversePaddleFun");
		Wait(0.1f);
		Assert.True(Events.paddleForward);
		Assert.True(Shown("ForwardPaddle"));
	}

	[Fact]
	public void ArrowsSteerWhenChosenAndTiltOtherwise()
	{
		Click("EventManager", "Gameplay");
		// A full right tilt turns the boat at about 45 degrees per second, giving 40 to 50 degrees
		// after one second.
		Input.acceleration = new Vector3(1, 0, 0);
		Wait(1);
		Assert.InRange(Boat.localEulerAngles.y, 40f, 50f);

		// In arrow mode the tilt is ignored even though it is still set: two seconds of left
		// rotation take the heading from about 45 through 0 to about 315, and releasing the key
		// holds it there.
		Click("EventManager", "ArrowControlFun");
		Click("EventManager", "KeyDownLeftRotation");
		Wait(2);
		Assert.InRange(Boat.localEulerAngles.y, 310f, 320f);
		Click("EventManager", "KeyUpLeftRotation");
		Wait(1);
		Assert.InRange(Boat.localEulerAngles.y, 310f, 320f);
	}

	[Fact]
	public void HudShowsTheStateAndTheTimerEndsTheGameAtZero()
	{
		// The timer does not run before Gameplay, so after a second it still reads 100.
		Wait(1);
		Assert.Equal(100f, Control.Instance.SecondsRemainig);
		StaticClass.coins = 3;
		StaticClass.score = 7;
		Click("EventManager", "Gameplay");
		Wait(1);
		Assert.Equal("100", Control.Instance.Health.text);
		Assert.Equal("3", Control.Instance.Coins.text);
		Assert.Equal("7", Control.Instance.DisScore.text);
		// With 99 seconds left, the text shows minutes and seconds as 1 : 39.
		Assert.Equal("1 : 39", Events.RemainingTimeText.text);

		// The remaining 0.05 seconds run out within six frames; the timer stops at 0 rather than
		// going negative, and the game-over panel opens.
		Control.Instance.SecondsRemainig = 0.05f;
		Wait(0.2f);
		Assert.Equal(0f, Control.Instance.SecondsRemainig);
		Assert.Equal("0 : 00", Events.RemainingTimeText.text);
		Assert.True(Control.Instance.GameOverPannel.activeSelf);
	}

	[Fact]
	public void ControlCallsCountCoinsCostHealthAndLightTheFlame()
	{
		Click("Boat", "CoinCollision");
		Assert.Equal(1, StaticClass.coins);
		// Four static hits take health from 100 down to 0.
		for (int i = 0; i < 4; i++)
			Click("Boat", "StaticCollision");
		Wait(0.1f);
		Assert.Equal("0", Control.Instance.Health.text);
		Click("Boat", "flame");
		Assert.True(Shown("Parti"));
		Click("Boat", "flame2");
		Assert.False(Shown("Parti"));
	}

	[Fact]
	public void ObstacleHitCostsHealthAndTheObstacleFallsAndGoes()
	{
		Click("EventManager", "Gameplay");
		GameObject obstacle = GameObject.Find("Obstacle");
		// One hit costs 5 health and disables the obstacle's collider, so it cannot hit again
		// while it sinks. It is removed about ten seconds after the hit, and health stays at 95.
		Touch("Boat", "Obstacle");
		Wait(1);
		Assert.Equal(95, Control.Instance.currentHealth);
		Assert.False(obstacle.GetComponent<BoxCollider>().enabled);
		Assert.True(obstacle.transform.position.y < -1);
		Wait(9.1f);
		Assert.Null(GameObject.Find("Obstacle"));
		Assert.Equal(95, Control.Instance.currentHealth);
	}

	[Fact]
	public void AHitAtFiveHealthIsGameOver()
	{
		Click("EventManager", "Gameplay");
		// At 5 health a single enemy hit ends the game and stops the enemy's movement.
		Control.Instance.currentHealth = 5;
		Touch("Boat", "Enemy");
		Wait(0.1f);
		Assert.False(GameObject.Find("Enemy").GetComponent<EnemyMovement>().enabled);
		Assert.Equal(EventManager.EscapeState.GameOver, Events.escapeState);
	}

	[Fact]
	public void GameOverFreezesTheGame()
	{
		Click("EventManager", "Gameplay");
		Click("Boat", "GameOver");
		Assert.True(Control.Instance.GameOverPannel.activeSelf);
		Assert.False(Shown("PlayingModeMenu"));
		Assert.Equal(0, Time.timeScale);
		Assert.False(Control.Instance.enabled);
		Assert.Equal(EventManager.EscapeState.GameOver, Events.escapeState);
	}

	[Fact]
	public void WhaleChasesWithinTwentyUnitsAndExplodesOnContact()
	{
		Transform whale = GameObject.Find("Whale").transform;
		Wait(1);
		Assert.Equal(100, Control.Instance.currentHealth);
		// Placed at z 15, inside the 20-unit chase range, the whale closes about 4 units in one
		// second while health drops by 2.
		whale.position = new Vector3(0, 0, 15);
		Wait(1);
		Assert.Equal(98, Control.Instance.currentHealth);
		Assert.InRange(whale.position.z, 10.9f, 11.1f);

		// A soundstate of 1 mutes game sounds, so the explosion plays but stays muted.
		PlayerPrefs.SetInt("soundstate", 1);
		Touch("Boat", "Whale");
		Wait(0.1f);
		Assert.True(SoundManager.instance.explosioon.isPlaying);
		Assert.True(SoundManager.instance.explosioon.mute);
	}

	[Fact]
	public void EnemyComesTowardTheCameraAndGoesBehindIt()
	{
		Transform enemy = GameObject.Find("Enemy").transform;
		Wait(0.5f);
		// After half a second the enemy is between 52 and 58 on z, and it is destroyed within the
		// next 12 seconds.
		Assert.InRange(enemy.position.z, 52f, 58f);
		Wait(12);
		Assert.Null(GameObject.Find("Enemy"));
	}

	[Fact]
	public void AiCarDrivesAndTurnsWhileItsSensorIsInATurn()
	{
		Transform car = GameObject.Find("AiCar").transform;
		float z = car.position.z;
		Wait(1);
		// The car advances about 10 units per second along z.
		Assert.InRange(car.position.z - z, 9.9f, 10.1f);
		// While the sensor overlaps the turn collider the car turns right, about 20 degrees in one
		// second; ending the contact resets turnRight to 0 and keeps the heading.
		Touch("Sensor", "TurnCollider");
		Wait(1);
		Assert.Equal(1, car.GetComponent<AiCarMovement>().turnRight);
		Assert.InRange(car.localEulerAngles.y, 19f, 21f);
		PlayerLoop.Part(GameObject.Find("Sensor"), GameObject.Find("TurnCollider"));
		Wait(1);
		Assert.Equal(0, car.GetComponent<AiCarMovement>().turnRight);
		Assert.InRange(car.localEulerAngles.y, 19f, 21f);
	}

	[Fact]
	public void DrowningTimerCountsInATriggerOnly()
	{
		Dead dead = BoatControll.Instance.GetComponent<Dead>();
		// The drowning timer grows with the time spent in the water trigger, reaching about 1
		// after one second, and resets to 0 once the contact ends.
		Touch("Boat", "Water");
		Wait(1);
		Assert.InRange(dead._timerToDrown, 0.9f, 1.1f);
		PlayerLoop.Part(GameObject.Find("Boat"), GameObject.Find("Water"));
		Wait(0.1f);
		Assert.Equal(0, dead._timerToDrown);
	}
}
