// Stand-in for the Unity engine: only the members that the scripts in src/ call, so that they
// build and run outside the engine. The host (example/ or tests/) does the engine's part.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform;
	}

	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
		readonly Transform transform = new Transform();
		readonly string name;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find(string name)
		{
			return all.Find(o => o.activeSelf == true && o.name == name);
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this, transform = transform };
			components.Add(component);
			return component;
		}

		// Sends OnEnable or OnDisable when the state changes, as the engine does.
		public void SetActiveRecursively(bool state)
		{
			if (activeSelf == state)
				return;
			activeSelf = state;
			SendMessage(state == true ? "OnEnable" : "OnDisable");
		}

		// Calls the method, public or private, on each script of the object that has it.
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null);
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:F1}, {y:F1})");
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z = 0)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
	}

	public static class Time
	{
		// Set by the host before each frame.
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	// Kept in PlayerPrefs.txt in the working folder, one key=value a line.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> values = File.Exists(file)
			? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
