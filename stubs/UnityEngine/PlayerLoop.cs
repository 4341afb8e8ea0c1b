// Stand-in for the Unity engine's player loop, for the host: frames, key presses, contacts and clearing the scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		// Scaled seconds since the start; Invokes and delayed Destroys fall due on it.
		internal static float time;
		internal static List<Tuple<MonoBehaviour, string, float>> invokes = new List<Tuple<MonoBehaviour, string, float>>();
		internal static List<Tuple<Object, float>> destroys = new List<Tuple<Object, float>>();
		static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		// The pairs the host put in contact, and whether their enter message went out.
		static Dictionary<Tuple<GameObject, GameObject>, bool> contacts = new Dictionary<Tuple<GameObject, GameObject>, bool>();

		// Runs one frame of the given seconds.
		public static void Step(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			Input.down = pressed;
			pressed = new HashSet<KeyCode>();
			Run("Awake", s => !s.awoken && (s.awoken = true));
			Run("Start", s => s.enabled && !s.started && (s.started = true));
			if (Time.deltaTime > 0)
				Physics();
			Run("Update", s => s.enabled && s.started);
			foreach (var invoke in invokes.Where(i => i.Item3 <= time).ToList())
			{
				invokes.Remove(invoke);
				invoke.Item1.Call(invoke.Item2, null);
			}
			Run("LateUpdate", s => s.enabled && s.started);
			foreach (var destroy in destroys.Where(d => d.Item2 <= time).ToList())
			{
				destroys.Remove(destroy);
				GameObject.all.Remove(destroy.Item1 as GameObject);
			}
			Input.down.Clear();
		}

		// Calls the method on each script of the active objects that the test lets through (and marks).
		static void Run(string method, Func<MonoBehaviour, bool> when)
		{
			foreach (MonoBehaviour script in GameObject.all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
				if (script.gameObject.activeInHierarchy && when(script))
					script.Call(method, null);
		}

		// Moves the bodies, and sends the contact messages to both objects of each pair.
		static void Physics()
		{
			foreach (Rigidbody body in GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToList())
			{
				if (body.useGravity)
					body.velocity = body.velocity + new Vector3(0, -9.81f * Time.deltaTime, 0);
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			foreach (var pair in contacts.Keys.ToList())
			{
				GameObject a = pair.Item1, b = pair.Item2;
				Collider colliderA = ColliderOf(a), colliderB = ColliderOf(b);
				if (colliderA == null || colliderB == null)
					contacts[pair] = false;
				else if (colliderA.isTrigger || colliderB.isTrigger)
				{
					if (!contacts[pair])
						Message(a, b, "OnTriggerEnter", colliderB, colliderA);
					contacts[pair] = true;
					Message(a, b, "OnTriggerStay", colliderB, colliderA);
				}
				else if (!contacts[pair])
				{
					contacts[pair] = true;
					Message(a, b, "OnCollisionEnter", new Collision { gameObject = b }, new Collision { gameObject = a });
				}
			}
		}

		static void Message(GameObject a, GameObject b, string method, object toA, object toB)
		{
			a.Send(method, toA);
			b.Send(method, toB);
		}

		// The first enabled collider of an active object.
		static Collider ColliderOf(GameObject g)
		{
			return g.activeInHierarchy ? g.components.OfType<Collider>().FirstOrDefault(c => c.enabled) : null;
		}

		// Escape or another key reads as pressed during the next frame.
		public static void PressKey(KeyCode key)
		{
			pressed.Add(key);
		}

		public static void Touch(GameObject a, GameObject b)
		{
			contacts[Tuple.Create(a, b)] = false;
		}

		// Ends the contact; a trigger pair that had entered gets OnTriggerExit.
		public static void Part(GameObject a, GameObject b)
		{
			bool entered;
			if (!contacts.Remove(Tuple.Create(a, b), out entered) && !contacts.Remove(Tuple.Create(b, a), out entered))
				return;
			Collider colliderA = ColliderOf(a), colliderB = ColliderOf(b);
			if (entered && colliderA != null && colliderB != null && (colliderA.isTrigger || colliderB.isTrigger))
				Message(a, b, "OnTriggerExit", colliderB, colliderA);
		}

		// Removes every object, as a scene load does.
		public static void Clear()
		{
			GameObject.all.Clear();
			invokes.Clear();
			destroys.Clear();
			contacts.Clear();
			pressed.Clear();
		}
	}
}
