// Stand-in for Unity's static services (Time, Input, PlayerPrefs, Application, Debug, Random): the members src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Input
	{
		internal static bool fire1;

		/// <summary>
		/// Only Fire1 can read true here and any other name gives false, whereas Unity reads every
		/// button set up in its Input Manager and throws for a name that is not.
		/// </summary>
		public static bool GetButtonDown (string buttonName) { return buttonName == "Fire1" && fire1; }
	}

	// Keeps its keys in memory for the process.
	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> keys = new Dictionary<string, object> ();

		public static bool HasKey (string key) { return keys.ContainsKey (key); }
		public static int GetInt (string key) { return keys.TryGetValue (key, out object v) && v is int i ? i : 0; }
		public static void SetInt (string key, int value) { keys[key] = value; }
		public static string GetString (string key) { return keys.TryGetValue (key, out object v) && v is string s ? s : ""; }
		public static void SetString (string key, string value) { keys[key] = value; }
		public static void DeleteAll () { keys.Clear (); }
	}

	public static class Application
	{
		public static int levelCount { get { return Host.scenes.Count; } }
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get { return Host.scenes[loadedLevel].Key; } }

		public static void LoadLevel (string name)
		{
			int index = Host.scenes.FindIndex (s => s.Key == name);
			if (index < 0) Debug.Log ("Error: level '" + name + "' is not in the build list and could not be loaded");
			else Host.pendingLevel = index;
		}

		public static void LoadLevel (int index)
		{
			if (index < 0 || index >= levelCount) Debug.Log ("Error: level " + index + " is not in the build list and could not be loaded");
			else Host.pendingLevel = index;
		}
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		public static int Range (int min, int max) { return max <= min ? min : random.Next (min, max); }
	}
}
