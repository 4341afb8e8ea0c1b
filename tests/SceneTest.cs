using System;
using AssemblyCSharp;
using UnityEngine;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene as example/ builds it, and plays it as a player would.
public abstract class SceneTest
{
	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.acceleration = new Vector3(0, 0, 0);
		Application.levelRequested = null;
		Application.quitRequested = false;
		StaticClass.coins = 0;
		Scene.Load();
	}

	protected static void Click(string name, string method)
	{
		GameObject.Find(name).SendMessage(method);
	}

	protected static void Escape()
	{
		PlayerLoop.PressKey(KeyCode.Escape);
		PlayerLoop.Step(1f / 30);
	}

	protected static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 30); i++)
			PlayerLoop.Step(1f / 30);
	}

	protected static void Touch(string a, string b)
	{
		PlayerLoop.Touch(GameObject.Find(a), GameObject.Find(b));
	}

	protected static bool Shown(string name)
	{
		return Scene.panels.Find(p => p.name == name).activeSelf;
	}

	protected static EventManager Events
	{
		get { return EventManager.instance; }
	}

	protected static Transform Boat
	{
		get { return BoatControll.Instance.transform; }
	}
}
