// The host's part: builds the game's scene as the editor would, wiring the fields that the scripts use.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Load runs once at start-up and again after every LoadLevel request.
/// </summary>
public static class Scene
{
	// What the game shows and hides, for the host to list.
	public static List<GameObject> panels = new List<GameObject>();

	// Loads the scene as the engine does: clears the old one, builds it and runs its first frame.
	public static void Load()
	{
		// Clearing first stops the old scene's objects, pending Invokes and Destroys, and host
		// contacts from carrying into the rebuilt one.
		PlayerLoop.Clear();
		Build();
		// This first frame runs Awake on every script, so each static Instance points at the new
		// objects; Start then runs only for enabled scripts.
		PlayerLoop.Step(1f / 30);
	}

	static void Build()
	{
		// Without this, Show would also list panels left over from the previous load.
		panels.Clear();
		// One scrollbar serves both BoatControll and EventManager; at 0.5 the boat's speed is
		// capped at 0.5 × 20 = 10.
		Scrollbar throttle = new GameObject("Throttle").AddComponent<Scrollbar>();
		throttle.value = 0.5f;

		GameObject boat = new GameObject("Boat");
		// FindGameObjectWithTag("player") returns this object while it is active.
		boat.tag = "player";
		BoatControll boatControll = boat.AddComponent<BoatControll>();
		boatControll.speed = throttle;
		boatControll.maxSpeed = 20f;
		boatControll.acceleration = 5f;
		boatControll.rotationSpeed = 45f;
		// While disabled neither Start nor Update runs, so the boat stays still until another
		// script enables it.
		boatControll.enabled = false;
		Control control = boat.AddComponent<Control>();
		control.DisScore = Label("DisScore");
		control.DisCoin = Label("DisCoin");
		control.Score = Label("Score");
		control.Coins = Label("Coins");
		control.Health = Label("Health");
		control.GameOverPannel = Panel("GameOverPannel", false);
		control.Parti = Panel("Parti", false);
		// The tests expect this 100 to come back after a restart or a new level.
		control.SecondsRemainig = 100f;
		boat.AddComponent<LevelCompleteScript>();
		boat.AddComponent<CollisionEnter>();
		boat.AddComponent<Dead>();
		// ColliderOf takes the first enabled collider, so contacts use the box while it is on;
		// LevelCompleteScript turns both colliders off.
		boat.AddComponent<BoxCollider>();
		boat.AddComponent<CapsuleCollider>();

		GameObject camera = Place("Main Camera", new Vector3(0, 5, -10));
		camera.tag = "MainCamera";
		SmoothFollow follow = camera.AddComponent<SmoothFollow>();
		follow.target = boat.transform;
		follow.distance = 10f;
		follow.height = 5f;
		follow.enabled = false;

		// Each panel or button that EventManager shows or hides is an object named after its field.
		EventManager events = new GameObject("EventManager").AddComponent<EventManager>();
		// Each name must be a public field of EventManager, because GetField gives null for any
		// other name and SetValue then throws; only MainMenu starts shown.
		foreach (string field in new[] { "MainMenu", "levelMenu", "PlayingModeMenu", "QuitMenu", "ControlSettingMenu", "HowToPlayMenu",
			"First10Levels", "Second10Levels", "streeing", "musicoffbutton", "soundoffbutton", "quitmenu", "GAmePLay", "pausemenuepannel",
			"ForwardPaddle", "ReversePaddle", "red", "pin", "settingcontrol", "TiltButtonClicked", "ArrowButtonClicke", "leftrotation",
			"righyrotation", "Smoke", "howtoplay", "carPanel", "LevelCompleted", "Streing1" })
			typeof(EventManager).GetField(field).SetValue(events, Panel(field, field == "MainMenu"));
		// Only the first car is shown at first, while all three unlock buttons are; carNumUnlock
		// holds three zeros.
		events.cars = new[] { Panel("cars0", true), Panel("cars1", false), Panel("cars2", false) };
		events.carUnlockButtons = new[] { Panel("carUnlockButtons0", true), Panel("carUnlockButtons1", true), Panel("carUnlockButtons2", true) };
		events.carNumUnlock = new int[3];
		events.RemainingTimeText = Label("RemainingTimeText");
		events.speed = throttle;

		SoundManager sound = new GameObject("SoundManager").AddComponent<SoundManager>();
		sound.backgroundmusic = new GameObject("backgroundmusic").AddComponent<AudioSource>();
		sound.GameSound = new GameObject("GameSound").AddComponent<AudioSource>();
		sound.explosioon = new GameObject("explosioon").AddComponent<AudioSource>();

		// Level n starts at z = 200 (n - 1) and ends 150 further on; only level 1's end and contents are shown.
		LevelManager levels = new GameObject("LevelManager").AddComponent<LevelManager>();
		// Thirty slots, one per LevelState value, indexed by currLevel − 1.
		levels.startPoints = new GameObject[30];
		levels.endPoints = new GameObject[30];
		levels.ContentsForLevel = new GameObject[30];
		for (int i = 0; i < 30; i++)
		{
			// For level 2 (i = 1) the start is at z 200, the end at 350 and the contents at 275.
			levels.startPoints[i] = Place("StartPoint" + (i + 1), new Vector3(0, 0, i * 200));
			levels.endPoints[i] = Place("EndPoint" + (i + 1), new Vector3(0, 0, i * 200 + 150));
			// As a trigger, a host contact delivers OnTriggerEnter once and OnTriggerStay every
			// frame, which the level timer counts on, instead of a single OnCollisionEnter.
			levels.endPoints[i].AddComponent<BoxCollider>().isTrigger = true;
			// Only level 1's end point is active at first, so only it can be touched or found.
			levels.endPoints[i].SetActive(i == 0);
			levels.ContentsForLevel[i] = Place("Contents" + (i + 1), new Vector3(0, 0, i * 200 + 75));
			levels.ContentsForLevel[i].SetActive(i == 0);
		}

		GameObject whale = Place("Whale", new Vector3(30, 0, 60));
		whale.AddComponent<Collisionwhale>().Speed = 4f;
		whale.AddComponent<BoxCollider>();

		GameObject enemy = Place("Enemy", new Vector3(5, 0, 60));
		enemy.tag = "obs";
		enemy.AddComponent<EnemyMovement>().speed = 10f;
		// Without gravity Physics moves the body by its velocity alone, and that velocity starts
		// at zero.
		enemy.AddComponent<Rigidbody>().useGravity = false;
		enemy.AddComponent<BoxCollider>();

		GameObject obstacle = Place("Obstacle", new Vector3(-5, 0, 40));
		obstacle.tag = "hrd";
		obstacle.AddComponent<Rigidbody>().useGravity = false;
		obstacle.AddComponent<BoxCollider>();

		GameObject car = Place("AiCar", new Vector3(20, 0, 20));
		AiCarMovement carMovement = car.AddComponent<AiCarMovement>();
		carMovement.speedAiCar = 10;
		carMovement.AiCarRotationSpeed = 2;
		GameObject sensor = new GameObject("Sensor");
		// As a child, the sensor is inactive whenever the car is.
		sensor.transform.parent = car.transform;
		sensor.AddComponent<AiTurn>();
		sensor.AddComponent<BoxCollider>();
		GameObject turn = new GameObject("TurnCollider");
		turn.tag = "TurnCollider";
		// The trigger flag gives contacts with this object trigger messages rather than a
		// collision.
		turn.AddComponent<BoxCollider>().isTrigger = true;
		new GameObject("Water").AddComponent<BoxCollider>().isTrigger = true;

		new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
		GameObject interstitial = new GameObject("AdmobVNTISInterstitialObject");
		// Tagged so FindGameObjectWithTag("inter") reaches the interstitial object.
		interstitial.tag = "inter";
		interstitial.AddComponent<AdmobVNTIS_Interstitial>();
		new GameObject("CrossMarket").AddComponent<CrossMarket>();
		GameObject showBanner = new GameObject("ShowBanner");
		showBanner.AddComponent<clickToShowBanner>();
		showBanner.AddComponent<GUIText>();
		showBanner.AddComponent<BoxCollider>();
		// AddComponent returns the new script, and its gameObject leads back to the object so the
		// collider can be added in the same expression.
		new GameObject("HideBanner").AddComponent<clickToHideBanner>().gameObject.AddComponent<BoxCollider>();
		new GameObject("ShowMargin").AddComponent<clickToShowMargin>().gameObject.AddComponent<BoxCollider>();
		new GameObject("ShowMarginAndThenAlign").AddComponent<clickToShowMarginAndThenAlign>().gameObject.AddComponent<BoxCollider>();
		new GameObject("ShowRules").AddComponent<clickToShowRules>().gameObject.AddComponent<BoxCollider>();
		new GameObject("LoadInterstitial").AddComponent<clicktoloadinterstitial>().gameObject.AddComponent<BoxCollider>();
	}

	/// <summary>
	/// Registering the object in panels is what lets Show list it; shown sets its starting
	/// activeSelf.
	/// </summary>
	static GameObject Panel(string name, bool shown)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(shown);
		panels.Add(panel);
		return panel;
	}

	/// <summary>
	/// Labels are text objects and are not added to panels.
	/// </summary>
	static Text Label(string name)
	{
		return new GameObject(name).AddComponent<Text>();
	}

	static GameObject Place(string name, Vector3 position)
	{
		GameObject thing = new GameObject(name);
		thing.transform.position = position;
		return thing;
	}
}
