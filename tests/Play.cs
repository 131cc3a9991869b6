using System;
using System.IO;
using UnityEngine;

// Plays the example's own scenes, each test with a PlayerPrefs file of its own.
static class Play
{
	public static string file;

	// Loads the scene with those key=value lines saved, and runs a few frames.
	public static void Start(string scene, params string[] savedPrefs)
	{
		file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		File.WriteAllLines(file, savedPrefs);
		Host.output = TextWriter.Null;
		Scenes.Start(scene, file);
		Host.Run(0.1f);
	}

	public static bool Shown(string name) { return Host.Find(name) != null; }

	public static T Get<T>(string name) where T : Component { return Host.Find(name).GetComponent<T>(); }

	public static bool Logged(string text) { return Host.log.Exists(line => line.EndsWith(" " + text)); }

	public static bool Saved(string line) { return Array.IndexOf(File.ReadAllLines(file), line) >= 0; }

	public static bool Banner { get { return Get<AdMobPlugin>("BannerAd").bannerShown; } }
}
