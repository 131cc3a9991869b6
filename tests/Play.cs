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

// The level scenes: the chicken, things put in its way, and shots.
static class Course
{
	public static ChickenManager_Lvl2 Chicken { get { return ChickenManager_Lvl2.Instance; } }

	public static void Level(int number, params string[] savedPrefs) { Play.Start("FatChickenPro_Level" + number, savedPrefs); }

	public static void Put(string name, float x, float y) { Host.Find(name).transform.position = new Vector3(x, y, 0); }

	// Something tagged that touches the object, as a shot would, and is gone again.
	public static void Hit(string name, string tag)
	{
		var shot = new GameObject("Shot");
		shot.AddComponent<BoxCollider2D>();
		shot.tag = tag;
		shot.transform.position = Host.Find(name).transform.position;
		Host.Run(0.05f);
		shot.SetActive(false);
		Host.Run(0.05f);
	}

	// Fires with the attack button at that object, put a little ahead of the chicken.
	public static void Shoot(string target, float ahead)
	{
		Vector3 chicken = Host.Find("Chicken").transform.position;
		Put(target, chicken.x + ahead, chicken.y);
		Host.Tap("TouchShot");
		Host.Run(0.35f);
	}

	// Runs until the chicken has died on the ground, and a frame more.
	public static void Fall()
	{
		int deaths = Host.log.FindAll(line => line.EndsWith(" Chicken: plays")).Count;
		for (int frame = 0; frame < 300 && Host.log.FindAll(line => line.EndsWith(" Chicken: plays")).Count == deaths; frame++) Host.Frame();
		Host.Frame();
	}

	// Flaps now and then, so that the chicken stays up.
	public static void Hover(float seconds)
	{
		for (float t = 0; t < seconds; t += 0.3f)
		{
			Host.Tap(Host.Find("TouchOptions") != null ? "TouchOptions" : "TouchOptions_Lvl2");
			Host.Run(0.27f);
		}
	}
}
