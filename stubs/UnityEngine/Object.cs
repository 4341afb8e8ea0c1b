// Stand-in for the Unity engine: objects, their components and scripts, as the game uses them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Removes the object once t seconds of scaled time have passed, at the end of a frame.
		public static void Destroy(Object obj, float t = 0f)
		{
			PlayerLoop.destroys.Add(Tuple.Create(obj, PlayerLoop.time + t));
		}
	}

	public class GameObject : Object
	{
		// Every object of the loaded scene.
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		// Active itself and through its parents, and not destroyed.
		internal bool activeInHierarchy
		{
			get { return activeSelf && all.Contains(this) && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!Send(methodName, value))
				throw new MissingMethodException(name + " has no method " + methodName);
		}

		// Calls the method on each script of the object, disabled ones too; false when none has it.
		internal bool Send(string methodName, object value)
		{
			bool found = false;
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				found |= script.Call(methodName, value);
			return found;
		}

		public static GameObject Find(string name)
		{
			return all.Find(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return all.Find(g => g.tag == tag && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			PlayerLoop.invokes.Add(Tuple.Create(this, methodName, PlayerLoop.time + time));
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}

		// Calls the script's method of that name, private ones too, with the value where it takes one.
		internal bool Call(string methodName, object value)
		{
			foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				int count = method.GetParameters().Length;
				if (method.Name == methodName && count < 2)
				{
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, count == 0 ? null : new object[] { value }, null);
					return true;
				}
			}
			return false;
		}
	}
}
