/*
 * Builds each scene in code. Start hands Host one builder per scene in build order. Each builder
 * makes its objects through Obj, which records every MonoBehaviour it adds, and Wire fills chosen
 * fields by name. After a builder runs, Blanks gives each recorded script an empty child for every
 * GameObject field still null, then empties the record, and the slot counter restarts for the next
 * scene. Host is reset before any scene is registered, and loading comes last.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The host's part: the scenes that the scripts expect, composed in code. One object per script,
// named after the script or after the field that other scripts reach it by; art is blank.
public static partial class Scenes
{
	// Blank art that shows at first; every other blank starts hidden.
	static readonly HashSet<string> shownArt = new HashSet<string> {
		"LockSprite", "BlackSkin", "Locked", "PrincessBlocked", "GentlemanBlocked", "RoostedBlocked",
		"GoldenPrincessBlocked", "GoldenGentlemanBlocked", "GoldenBlocked", "GoldenEgg1", "GoldenEgg2", "GoldenEgg3" };
	/// <summary>
	/// Holds the MonoBehaviours added by Obj during the current scene build. Blanks walks this list
	/// and then clears it, so it never carries scripts from one scene into the next.
	/// </summary>
	static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	/// <summary>
	/// Column counter for Button, set back to 0 before each scene build.
	/// </summary>
	static int slot;

	// The scene list in build order, then the scene named, or else the splash scene.
	public static void Start(string scene, string playerPrefsFile)
	{
		Host.Reset(playerPrefsFile);
		AddScene("SplashScreen", () => Script<SplashScreen>(null));
		AddScene("MainMenu", MainMenu);
		AddScene("FatChickenPro_Level1", Level1);
		AddScene("FatChickenPro_Level2", Level2);
		AddScene("FatChickenPro_Level3", Level3);
		AddScene("ReloadLevel1", () => Script<ReloadLevel1>(null));
		Prefabs();
		// A null name starts at the splash scene; MenuTests starts that way and expects the main
		// menu after half a second.
		Host.Load(scene ?? "SplashScreen");
	}

	static void AddScene(string name, Action builder)
	{
		// The order matters. Slot is zeroed so button columns restart, then the builder's own
		// assignments land, and only then does Blanks run. As a result, a field already set by
		// Wire or by hand is non-null and keeps its object.
		Host.AddScene(name, () => { slot = 0; builder(); Blanks(); });
	}

	// An object under parent at x, y with those components.
	static GameObject Obj(string name, Transform parent, float x, float y, params Type[] components)
	{
		var go = new GameObject(name);
		// The parent is set before localPosition so that x and y are relative to it; with a null
		// parent they are world coordinates.
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, 0);
		foreach (Type type in components)
		{
			Component c = go.AddComponent(type);
			// Only scripts are recorded, so Blanks never looks at colliders, audio sources,
			// cameras or text meshes.
			if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
		}
		return go;
	}

	static T Script<T>(Transform parent, float x = 0, float y = 0, params Type[] more) where T : Component
	{
		var types = new List<Type> { typeof(T) };
		types.AddRange(more);
		// The object takes the script's type name, which is the name the tests tap and find by,
		// and the T just added is returned.
		return Obj(typeof(T).Name, parent, x, y, types.ToArray()).GetComponent<T>();
	}

	// Something to tap, with a sound, in a place of its own on that row.
	static T Button<T>(Transform parent, float row) where T : Component
	{
		// Pre-incrementing slot gives every button in the scene a column of its own, two units
		// apart. The first button built sits at local x 2 and the fifth at x 10, at y row relative
		// to its parent.
		return Script<T>(parent, ++slot * 2, row, typeof(BoxCollider2D), typeof(AudioSource));
	}

	static GameObject Panel(string name, Transform parent, bool shown)
	{
		GameObject panel = Obj(name, parent, 0, 0);
		panel.SetActive(shown);
		return panel;
	}

	static GameObject Box(GameObject go, float width, float height, bool trigger, string tag = "Untagged")
	{
		var box = go.AddComponent<BoxCollider2D>();
		box.size = new Vector2(width, height);
		box.isTrigger = trigger;
		// The tag defaults to Untagged; the trigger boxes in MainMenu pass their own names as
		// tags.
		go.tag = tag;
		return go;
	}

	static GameObject Song(string name, Transform parent, bool shown)
	{
		GameObject song = Panel(name, parent, shown);
		song.AddComponent<AudioSource>().playOnAwake = true;
		return song;
	}

	// Each target goes into the script's field of the same name.
	static T Wire<T>(T script, params GameObject[] targets) where T : Component
	{
		// GetField finds only a public field whose name matches the target's name exactly. With no
		// match it returns null and SetValue throws, so every target must be named like its field,
		// as Level1 and Level2 are for GoToLvl2. The script is returned so one more field can be
		// set in the same statement, as with Mainterrain below.
		foreach (GameObject target in targets) script.GetType().GetField(target.name).SetValue(script, target);
		return script;
	}

	// Every object field left unset gets an empty child named after it.
	static void Blanks()
	{
		// Every public GameObject field still null gets a child named after the field, placed
		// under the script's own object. It is shown only if its name is in shownArt. Fields of
		// other types, and fields already set, are left alone. The cast makes the null check use
		// Unity's GameObject equality.
		foreach (MonoBehaviour script in scripts)
			foreach (FieldInfo field in script.GetType().GetFields())
				if (field.FieldType == typeof(GameObject) && (GameObject)field.GetValue(script) == null)
					field.SetValue(script, Panel(field.Name, script.transform, shownArt.Contains(field.Name)));
		scripts.Clear();
	}

	static GameObject SceneCamera(params Type[] more)
	{
		var types = new List<Type> { typeof(Camera), typeof(TouchInput) };
		types.AddRange(more);
		GameObject camera = Obj("Camera", null, 0, 0, types.ToArray());
		// Placed at z -10 after creation, behind the objects that sit at z 0.
		camera.transform.position = new Vector3(0, 0, -10);
		return camera;
	}

	static void MainMenu()
	{
		SceneCamera();
		Script<Memory>(null);
		Script<BannerAd>(null);
		Script<TimeStart>(null);
		Script<MainMenuSongManager>(null).Electrodoodle = Song("Electrodoodle", null, true);

		// The background strips scroll left, far below the buttons, past their triggers.
		GameObject mainTerrain = Box(Obj("MainTerrain2", null, 10, -50, typeof(MainTerrain2)), 1, 1, false);
		// Starts inactive; MenuTests expects it to appear only after FirstTerrain has scrolled for
		// a while.
		mainTerrain.SetActive(false);
		// Here shares MainTerrain2's starting spot and fills its Here field; MenuTests also drags
		// a press onto it to move off a button.
		GameObject here = Obj("Here", null, 10, -50);
		Wire(mainTerrain.GetComponent<MainTerrain2>(), here).Mainterrain = mainTerrain;
		Box(Obj("FirstTerrain", null, 0, -50, typeof(FirstTerrain)), 1, 1, false).GetComponent<FirstTerrain>().Mainterrain = mainTerrain;
		// Both triggers are tagged with their own names and lie left of the strips, on the same
		// row.
		Box(Obj("TriggerExit", null, -10, -50), 1, 1, true, "TriggerExit");
		Box(Obj("TriggerDie", null, -20, -50), 1, 1, true, "TriggerDie");

		GameObject levelMenu = Panel("LevelMenu", null, false);
		Wire(Button<StartGame>(null, 10), levelMenu);
		// Only Level1 starts shown. Each GoTo button receives both panels it switches between,
		// matched by their names.
		GameObject level1 = Panel("Level1", levelMenu.transform, true), level2 = Panel("Level2", levelMenu.transform, false), level3 = Panel("Level3", levelMenu.transform, false);
		Button<StartLevel1>(level1.transform, 10);
		Wire(Button<GoToLvl2>(level1.transform, 10), level1, level2);
		Script<GoldenEggs1>(level1.transform);
		Wire(Button<GoToLvl1>(level2.transform, 10), level1, level2);
		Wire(Button<GoToLvl3>(level2.transform, 10), level3, level2);
		Button<StartLevel2>(level2.transform, 10);
		Script<GoldenEggs2>(level2.transform);
		Wire(Button<GoToLvl2FromLvl3>(level3.transform, 10), level3, level2);
		Button<StartLevel3>(level3.transform, 10);
		Script<GoldenEggs3>(level3.transform);
		Script<LevelCompletedGUI>(levelMenu.transform);
		Wire(Button<LevelMenuBack>(levelMenu.transform, 10), levelMenu);

		GameObject optionsMenu = Panel("OptionsMenu", null, false), soundtrackMenu = Panel("soundtrack_menu", optionsMenu.transform, false);
		Wire(Button<Options>(null, 10), optionsMenu);
		Button<SoundONOFFMainMenu>(optionsMenu.transform, 10);
		// The field name sountrackmenu differs from the panel's name, so it is set directly rather
		// than through Wire.
		Button<SoundTracks>(optionsMenu.transform, 10).sountrackmenu = soundtrackMenu;
		Button<AlnerelWeb>(optionsMenu.transform, 10);
		Button<Rate>(optionsMenu.transform, 10);
		Wire(Button<OptionsMenuBack>(optionsMenu.transform, 10), optionsMenu);
		Button<Gohero>(soundtrackMenu.transform, 10);
		Button<GoDust>(soundtrackMenu.transform, 10);
		Button<Goelectrodoodle>(soundtrackMenu.transform, 10);
		Button<GoLadyinchrome>(soundtrackMenu.transform, 10);
		Wire(Button<ExitSoundTracks>(soundtrackMenu.transform, 10), soundtrackMenu);

		// The skin menu stays active off screen, at the x that ChangeSkinBack puts it back to; its
		// buttons have a row of their own.
		GameObject skinMenu = Obj("ChangeSkinMenu", null, 0, 0);
		// This is a world position set after creation. ChangeSkin moves the menu to x -1.76 at the
		// same y and z, which MenuTests checks.
		skinMenu.transform.position = new Vector3(-27.48f, -0.023f, -1);
		Wire(Button<ChangeSkin>(null, 10), skinMenu);
		// Row -10 keeps these buttons apart from the main row, but slot keeps counting, so their
		// columns follow on from the buttons built before them.
		Wire(Button<ChangeSkinBack>(skinMenu.transform, -10), skinMenu);
		Button<SelectClassicSkin>(skinMenu.transform, -10);
		Button<SelectPrincessSkin>(skinMenu.transform, -10);
		Button<SelectGentlemanSkin>(skinMenu.transform, -10);
		Button<SelectRoostedSkin>(skinMenu.transform, -10);
		Button<SelectWolfSkin>(skinMenu.transform, -10);
		Button<SelectLizardSkin>(skinMenu.transform, -10);
		Button<SelectRockSkin>(skinMenu.transform, -10);
		Script<ChickenProfile>(skinMenu.transform);

		GameObject achievements = Panel("Achievements", null, false);
		Wire(Button<OpenAchievements>(null, 10), achievements);
		GameObject page1 = Panel("Page1", achievements.transform, true), page2 = Panel("Page2", achievements.transform, false), page3 = Panel("Page3", achievements.transform, false);
		Script<Achievement1Completed>(page1.transform);
		Script<Achievement2Completed>(page1.transform);
		Script<Achievement3Completed>(page2.transform);
		Script<Achievement4Complete>(page2.transform);
		Script<Achievement5Complete>(page3.transform);
		Script<Achievement7Complete>(page3.transform);
		var toPage2 = Wire(Button<AchievGo2ndPage>(achievements.transform, 10), page1, page2);
		var toPage1 = Wire(Button<AchievGoToPage1>(achievements.transform, 10), page1, page2);
		var toPage3 = Wire(Button<Achiev2ndtoThird>(achievements.transform, 10), page2, page3);
		var fromPage3 = Wire(Button<Achiev2ndfromThird>(achievements.transform, 10), page2, page3);
		// The arrow fields hold other arrow buttons, not pages, so they are set by hand. Here
		// toPage1's object fills three fields at once; the next line does the same with toPage3's
		// object.
		toPage2.leftarrow = toPage3.nowleftarrow = fromPage3.leftarrow = toPage1.gameObject;
		toPage2.rightarrow = fromPage3.rightarrow = toPage1.nowrightarrow = toPage3.gameObject;
		toPage3.leftarrow = fromPage3.gameObject;
		toPage1.rightarrow = toPage2.gameObject;
		// Page1 starts shown, so of the four arrows only AchievGo2ndPage starts active.
		toPage1.gameObject.SetActive(false);
		toPage3.gameObject.SetActive(false);
		fromPage3.gameObject.SetActive(false);
		Wire(Button<AchievementsBack>(achievements.transform, 10), achievements);
		Script<HideBannerAchievement>(achievements.transform);
		// Each counter gets a TextMesh; MenuTests reads the saved kill counts from its text.
		Script<WolvesKilled>(achievements.transform, 0, 0, typeof(TextMesh));
		Script<LizardsKilled>(achievements.transform, 0, 0, typeof(TextMesh));
		Script<RocksKilled>(achievements.transform, 0, 0, typeof(TextMesh));

		GameObject wannaExit = Panel("WannaExit", null, false);
		Wire(Button<ExitGame>(null, 10), wannaExit);
		Button<YesExitGame>(wannaExit.transform, 10);
		Wire(Button<NoExitGame>(wannaExit.transform, 10), wannaExit);
	}
}
