// The start: builds the scene, then reads commands from standard input, one a line, until the input
// ends or the game asks to quit. The engine's frames run only on "wait".
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// PlayerLoop.Step runs only inside Scene.Load and on "wait", so between commands the game is
// frozen and several commands can land in the same frame.
Scene.Load();
string line;
// The quit flag is tested before each read, so a quit raised during a command ends the loop
// without consuming another line.
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
	// RemoveEmptyEntries turns a blank or all-space line into an empty array, which FirstOrDefault
	// maps to null and the first case skips.
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	try
	{
		switch (words.FirstOrDefault())
		{
			case null:
				break;
			case "click":
				// SendMessage throws MissingMethodException when no script on the object has the
				// method; the general catch below prints that message.
				Find(words[1]).SendMessage(words[2]);
				break;
			case "key":
				if (words[1] != "escape")
					throw new ArgumentException("unknown key: " + words[1]);
				// The press lands in the next frame's input, so it takes effect only on a
				// following "wait".
				PlayerLoop.PressKey(KeyCode.Escape);
				break;
			case "tilt":
				// Only x is set; BoatControll steers by it unless EventManager's Rotationcontrol
				// is 2.
				Input.acceleration = new Vector3(float.Parse(words[1]), 0, 0);
				break;
			case "slide":
				Find(words[1]).GetComponent<Scrollbar>().value = float.Parse(words[2]);
				break;
			case "touch":
				PlayerLoop.Touch(Find(words[1]), Find(words[2]));
				break;
			case "part":
				PlayerLoop.Part(Find(words[1]), Find(words[2]));
				break;
			case "wait":
				// Seconds become frames of 1/30 s, rounded: "wait 3.1" runs 93 frames and "wait
				// 0.01" runs none. While Time.timeScale is 0 the frames still run, but with zero
				// deltaTime.
				for (int i = 0; i < Math.Round(float.Parse(words[1]) * 30); i++)
					PlayerLoop.Step(1f / 30);
				break;
			case "show":
				Show();
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}
	catch (IndexOutOfRangeException)
	{
		// Raised by words[1] or words[2] when a command is given too few words.
		Console.WriteLine("missing words: " + line);
	}
	catch (Exception e)
	{
		// Covers a bad number from float.Parse and an unknown name from Find; the loop goes on to
		// the next line.
		Console.WriteLine(e.Message);
	}
	// A scene load builds the scene anew; PlayerPrefs, static fields and Time.timeScale carry over.
	if (Application.levelRequested != null)
	{
		Console.WriteLine("scene " + Application.levelRequested + " loaded");
		Application.levelRequested = null;
		Scene.Load();
	}
}
// Tells a quit requested by the game apart from the input simply ending.
if (Application.quitRequested)
	Console.WriteLine("quit");
// The engine saves PlayerPrefs when the program ends.
PlayerPrefs.Save();

static GameObject Find(string name)
{
	// GameObject.Find ignores inactive objects and children of inactive parents, so a hidden panel
	// cannot be clicked.
	GameObject found = GameObject.Find(name);
	if (found == null)
		throw new ArgumentException("no active object named " + name);
	return found;
}

static void Show()
{
	Transform boat = BoatControll.Instance.transform;
	// Uses activeSelf, so a panel that is switched on under a hidden parent is still listed.
	Console.WriteLine("shown: " + string.Join(" ", Scene.panels.Where(p => p.activeSelf).Select(p => p.name)));
	Console.WriteLine("health " + Control.Instance.Health.text + ", coins " + Control.Instance.Coins.text + ", time " + EventManager.instance.RemainingTimeText.text);
	Console.WriteLine("boat at " + boat.position + ", heading " + boat.localEulerAngles.y.ToString("0") + ", speed " + BoatControll.Instance.Speed.ToString("0.0"));
	Console.WriteLine(LevelManager.Instance.levelState + ", currLevel " + LevelManager.Instance.currLevel + ", escapeState " + EventManager.instance.escapeState
		+ ", mainState " + EventManager.instance.mainState + ", timeScale " + Time.timeScale);
	Console.WriteLine("mute: music " + SoundManager.instance.backgroundmusic.mute + ", game sound " + SoundManager.instance.GameSound.mute + ", explosion " + SoundManager.instance.explosioon.mute);
}
