// Stand-in for the engine's static services that the scripts call: time, input, saved preferences,
// scenes, resources and the log, all kept by Host.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		internal static float frameDelta;
		internal static bool inFixedStep;

		public static float timeScale = 1;
		public static float time { get { return (float)now; } }
		public static float deltaTime { get { return inFixedStep ? 0.02f * timeScale : frameDelta; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public static class Input
	{
		internal static Touch[] current = new Touch[0];
		internal static readonly HashSet<string> keys = new HashSet<string>();

		public static int touchCount { get { return current.Length; } }
		public static Touch GetTouch(int index) { return current[index]; }
		public static bool GetKeyDown(string name) { return keys.Contains(name); }
	}

	// Kept in memory; loaded from and saved to a plain text file, a key=value a line.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string file;

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}
		public static void SetInt(string key, int value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }

		public static void Save()
		{
			var lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) lines.Add(pair.Key + "=" + pair.Value);
			if (file != null) File.WriteAllLines(file, lines);
			Host.Log("PlayerPrefs saved");
		}

		internal static void Open(string path)
		{
			file = path;
			values.Clear();
			if (path != null && File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int at = line.LastIndexOf('=');
					if (at > 0) values[line.Substring(0, at)] = int.Parse(line.Substring(at + 1));
				}
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		/// <summary>
		/// Fixed at false; Unity returns true when the game runs inside the editor.
		/// </summary>
		public static bool isEditor { get { return false; } }

		public static void LoadLevel(string name) { Host.RequestLoad(Host.IndexOf(name), null); }
		public static void LoadLevel(int index) { Host.RequestLoad(index, null); }

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			var operation = new AsyncOperation();
			Host.RequestLoad(Host.IndexOf(levelName), operation);
			return operation;
		}

		/// <summary>
		/// Only logs the address; Unity opens it in the system's browser.
		/// </summary>
		public static void OpenURL(string url) { Host.Log("OpenURL " + url); }
		public static void Quit() { Host.Quit(); }
	}

	// Done once its scene has loaded.
	public sealed class AsyncOperation
	{
		public bool isDone { get; internal set; }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Resources
	{
		// The prefab that the host registered under that path, or null.
		public static Object Load(string path)
		{
			GameObject prefab;
			return Host.prefabs.TryGetValue(path, out prefab) ? prefab : null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Log(Convert.ToString(message)); }
		public static void LogError(object message) { Host.Log("Error: " + message); }
	}
}
