using System;
using UnityEngine;

// The three level scenes, from one shared builder with each level's own course and boss, and the
// prefabs that the pools load. The chicken starts at 0, 0 and flies right; the stopper before the
// boss is at x 44, the boss at x 58.
public static partial class Scenes
{
	/// <summary>
	/// Each name becomes a hidden child of the chicken, wired by name, so ChickenManager_Lvl2 needs
	/// a public field of each name or Wire throws.
	/// </summary>
	static readonly string[] skins = { "ClassicSkin", "GoldenSkin", "WolfSkin", "LizardSkin", "RockSkin", "PrincessSkin",
		"GoldenPrincessSkin", "GentlemanSkin", "GoldenGentlemanSkin", "RoostedSkin", "GoldenRoostedSkin" };

	static void Level1()
	{
		Transform chicken = Level(typeof(Level1Manager), typeof(TouchOptions));
		GameObject wolf = Enemy<WolfLife>("WolfLife", 16, -7, "Wolf");
		Script<WolfChickenAttack>(wolf.transform, -1, 0);
		GameObject boss = Enemy<BossWolfLife>("BossWolfLife", 58, 0, "Wolf", 2, 10);
		// Two to the boss's left, at world x 56; the object is named BitePool, so Wire puts it in
		// the boss's field of that name.
		var bites = Script<BitePool>(boss.transform, -2, 0);
		bites.Player = chicken;
		bites.numberOfProyectilesToCreate = 3;
		Wire(boss.GetComponent<BossWolfLife>(), Hide(bites.gameObject));
	}

	static void Level2()
	{
		Transform chicken = Level(typeof(Level2Manager), typeof(TouchOptions_Lvl2));
		Enemy<LizardLife>("LizardLife", 16, -7, "Lizard");
		var reveal = Script<TriggerLizard>(null, 12, 0);
		// A trigger 100 tall at x 12, so the chicken crosses it at any height before the Lizard at
		// 18.
		Box(reveal.gameObject, 1, 100, true);
		// Named Lizard rather than after its script, so it fills TriggerLizard's Lizard field.
		Wire(reveal, Enemy<LizardLife>("Lizard", 18, -4, "Lizard"));
		Script<LizardPool>(null, 40, -7).numberOfProyectilesToCreate = 2;
		Box(Obj("MovingRock_lvl2", null, 26, -12, typeof(MovingRock_lvl2)), 1, 1, false, "Destroy");
		GameObject boss = Enemy<LizardBossLife>("LizardBossLife", 58, 0, "Lizard", 2, 10);
		// Named Tongue, so it fills the boss's Tongue field.
		GameObject tongue = Box(Obj("Tongue", boss.transform, -4, 0, typeof(TongueProyectile)), 2, 1, false, "Lizard");
		var rocks = Script<RockPool>(boss.transform, -2, 0);
		rocks.Player = chicken;
		rocks.numberOfProyectilesToCreate = 2;
		Wire(boss.GetComponent<LizardBossLife>(), tongue, Hide(rocks.gameObject));
	}

	static void Level3()
	{
		Transform chicken = Level(typeof(Level3Manager), typeof(TouchOptions_Lvl2));
		Enemy<FlameOrbLife>("FlameOrbLife", 16, -7, "FlameOrb");
		Box(Obj("MovingRock", null, 26, 12, typeof(MovingRock)), 1, 1, false, "Destroy");
		Script<RockDropper>(null, 34, 14).numberOfProyectilesToCreate = 3;
		GameObject boss = Enemy<FlameOrbBossLife>("FlameOrbBossLife", 58, 0, "FlameOrb", 2, 10);
		// Made with Obj rather than Script so that the object is named FirePool, the name Wire
		// looks up, not FireShooterPool.
		var fire = Obj("FirePool", boss.transform, -2, 0, typeof(FireShooterPool)).GetComponent<FireShooterPool>();
		fire.Player = chicken;
		fire.numberOfProyectilesToCreate = 2;
		var gravity = Script<GravityPool>(boss.transform, -2, 3);
		gravity.numberOfProyectilesToCreate = 2;
		Wire(boss.GetComponent<FlameOrbBossLife>(), Hide(fire.gameObject), Hide(gravity.gameObject));
	}

	// What every level has, made in this order: the song manager before the chicken and TouchShot,
	// since its first-launch Start saves the ClassicSelected that they read at Start.
	static Transform Level(Type levelManager, Type flapArea)
	{
		var memory = Script<Memory>(null);
		Script<BannerAd>(null);
		var songs = Script<SongManager>(null);
		songs.HeatStroke = Song("HeatStroke", songs.transform, false);
		songs.Hero = Song("Hero", songs.transform, false);
		songs.LadyInChrome = Song("LadyInChrome", songs.transform, false);
		Script<Achievements>(null);
		Script<LevelManager>(null);

		// The camera carries the controls and the panels, on rows far above the course.
		GameObject camera = SceneCamera(typeof(SmoothCamera2d));
		Transform ui = camera.transform;
		// Named after its type; ++slot * 2 gives it an x of its own on row 100, which it shares
		// with the buttons.
		Obj(flapArea.Name, ui, ++slot * 2, 100, flapArea, typeof(BoxCollider2D));
		var shot = Button<TouchShot>(ui, 100);
		GameObject pauseOption = Panel("PauseOption", ui, false);
		Wire(Button<PauseScript>(ui, 100), pauseOption);
		Wire(memory, pauseOption);
		Script<PauseGame>(pauseOption.transform);
		Wire(Button<ResumeGame>(pauseOption.transform, 34), pauseOption);
		Script<PauseNameOption>(pauseOption.transform);
		Button<SoundOnOff>(pauseOption.transform, 104);
		Button<AutoRetry>(pauseOption.transform, 104);
		Button<WorldSelect>(pauseOption.transform, 104);
		Script<GoldenEggsGUI>(pauseOption.transform);
		GameObject deadOption = EndScreen("DeadOption", ui, 108);
		Script<DeadOptionsLevelNames>(deadOption.transform);
		GameObject manager = Obj(levelManager.Name, ui, 0, 0, levelManager);
		// The level manager is the only script on its object, so GetComponent<MonoBehaviour>
		// returns it; it gets the FirstTime and LevelCompleteOption fields.
		Wire(manager.GetComponent<MonoBehaviour>(), EndScreen("FirstTime", manager.transform, 112), EndScreen("LevelCompleteOption", manager.transform, 116));
		GameObject healthBar = Panel("HealthBar", ui, true);
		Script<HealthBarPercent>(healthBar.transform);
		Script<BackGroundFollowsCamera>(null, 0, 0).Camera = ui;

		// The same chicken script serves all three levels; its transform is returned for the
		// pools' Player.
		GameObject chicken = Box(Obj("Chicken", null, 0, 0, typeof(ChickenManager_Lvl2), typeof(AudioSource)), 1, 1, false, "Player");
		var hen = Wire(chicken.GetComponent<ChickenManager_Lvl2>(), healthBar, deadOption);
		hen.gravity = new Vector3(0, -30, 0);
		hen.flapVelocity = new Vector3(0, 10, 0);
		foreach (string skin in skins)
		{
			GameObject art = Panel(skin, chicken.transform, false);
			art.AddComponent<Animator>();
			Wire(hen, art);
		}
		camera.GetComponent<SmoothCamera2d>().Player = chicken.transform;
		// Built before the Wire below so it can be passed as TouchShot's ShootTongue group.
		GameObject tongueGroup = Group("ShootTongue", chicken);
		var tongue = Script<TonguePool>(tongueGroup.transform);
		tongue.Tongue = Panel("Tongue", tongue.transform, false);
		tongue.Tongue.AddComponent<Tongue>();
		Box(tongue.Tongue, 2, 1, false, "Tongue");
		// Each group lands in TouchShot's field of its own name, so a new group needs a matching
		// field.
		Wire(shot, Group("Shoot", chicken, typeof(EggShooterPool), typeof(GoldenEggShooterPool)),
			Group("ShootGentleman", chicken, typeof(MoustacheShooterPool), typeof(GoldenMoustacheShooterPool)),
			Group("ShootPrincess", chicken, typeof(WandShooterPool), typeof(GoldenWandShooterPool)),
			Group("ShootRaw", chicken, typeof(LegShooterPool), typeof(GoldenLegShooterPool)),
			Group("ShootBite", chicken, typeof(BiteShooterPool)),
			tongueGroup,
			Group("ShootFireBall", chicken, typeof(FireBallShooterPool)));

		// The course: the ground, an obstacle, the hard-gravity zone, the shown and hidden objects,
		// the golden eggs and the stopper before the boss.
		Box(Obj("Ground", null, 100, -8), 400, 1, false, "Destroy");
		// The ground, 400 wide at x 100, spans x -100 to 300 with its top at y -7.5, where 1-tall
		// enemies at y -7 rest. This obstacle spans y -8 to -4.
		Box(Obj("Obstacle", null, 12, -6), 1, 4, false, "Destroy");
		Box(Script<StartHardGravity>(null, 20, 0).gameObject, 1, 100, true);
		Box(Script<EndHardGravity>(null, 22, 0).gameObject, 1, 100, true);
		Box(Script<TriggerObject>(null, 30, 0).gameObject, 1, 100, true);
		// The Object panel under it starts shown and fills UnTriggerObject's Object field.
		GameObject untrigger = Box(Script<UnTriggerObject>(null, 34, 0).gameObject, 1, 100, true);
		Wire(untrigger.GetComponent<UnTriggerObject>(), Panel("Object", untrigger.transform, true));
		var eggs = Script<GoldenEggManager>(null, 0, 0, typeof(AudioSource));
		// The eggs are named after their scripts, not the manager's fields, so they are assigned
		// here, not by Wire. All of them lie before the stopper at 44.
		eggs.GoldenEgg1G = Box(Script<GoldenEgg>(null, 8, 0).gameObject, 1, 3, true);
		eggs.GoldenEgg2G = Box(Script<GoldenEgg2>(null, 28, 0).gameObject, 1, 3, true);
		eggs.GoldenEgg3G = Box(Script<GoldenEgg3>(null, 38, 0).gameObject, 1, 3, true);
		Box(Obj("ForwardStopper", null, 44, 0), 1, 100, true, "ForwardStopper");
		return chicken.transform;
	}

	// A group of shot pools just ahead of the chicken, hidden until TouchShot turns it on.
	static GameObject Group(string name, GameObject chicken, params Type[] pools)
	{
		GameObject group = Obj(name, chicken.transform, 1.5f, 0);
		group.SetActive(false);
		foreach (Type pool in pools)
			pool.GetField("numberOfProyectilesToCreate").SetValue(Obj(pool.Name, group.transform, 0, 0, pool).GetComponent<MonoBehaviour>(), 5);
		return group;
	}

	static GameObject Hide(GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	// Something that is hit, with its animator and its sound.
	static GameObject Enemy<T>(string name, float x, float y, string tag, float width = 1, float height = 1) where T : MonoBehaviour
	{
		return Box(Obj(name, null, x, y, typeof(T), typeof(Animator), typeof(AudioSource)), width, height, false, tag);
	}

	// WorldSelect, TryAgain and Stats on a hidden panel.
	static GameObject EndScreen(string name, Transform parent, float row)
	{
		GameObject screen = Panel(name, parent, false);
		Button<WorldSelect>(screen.transform, row);
		Button<TryAgain>(screen.transform, row);
		Script<Stats>(screen.transform);
		return screen;
	}

	static void Prefabs()
	{
		Prefab("Prefabs/Proyectiles/egg_proyectile", "Egg", typeof(EggProyectile), typeof(Animator));
		Prefab("Prefabs/Proyectiles/goldegg_proyectile", "HighDamage", typeof(EggProyectile), typeof(Animator));
		Prefab("Prefabs/Proyectiles/Moustache_proyectile", "LowDamage", typeof(MoustacheProyectile));
		Prefab("Prefabs/Proyectiles/GoldenMoustache_Proyectile", "HighDamage", typeof(MoustacheProyectile));
		Prefab("Prefabs/Proyectiles/BallofEnergy", "LowDamage", typeof(BallofEnergyProyectile));
		Prefab("Prefabs/Proyectiles/GoldenBallofEnergy", "HighDamage", typeof(BallofEnergyProyectile));
		Prefab("Prefabs/Proyectiles/RawProyectile", "LowDamage", typeof(RawProyectile));
		Prefab("Prefabs/Proyectiles/GoldenRawProyectile", "HighDamage", typeof(RawProyectile));
		Prefab("Prefabs/Proyectiles/WolfProyectile", "Bite", typeof(WolfProyectile));
		Prefab("Prefabs/Proyectiles/FireBall", "FireBall", typeof(FireBallProyectile));
		Prefab("Prefabs/Proyectiles/RockDrop", "Destroy", typeof(RollingRockAttack)).GetComponent<RollingRockAttack>().attackVelocity = new Vector3(0, -6, 0);
		Prefab("Prefabs/Boss/Wolf/Proyectiles/Wolf Attack", "Wolf", typeof(WolfAttack)).GetComponent<WolfAttack>().attackVelocity = new Vector3(-5, -10, 0);
		Prefab("Prefabs/Boss/Lizard/Pool/MovingLizard", "Lizard", typeof(LizardLife), typeof(Animator), typeof(AudioSource), typeof(RollingRockAttack)).GetComponent<RollingRockAttack>().attackVelocity = new Vector3(-4, 0, 0);
		Prefab("Lizard's Party/Prefabs/LizardAttack/LizardAttack", "Lizard", typeof(RollingRockAttack)).GetComponent<RollingRockAttack>().attackVelocity = new Vector3(-5, -10, 0);
		Prefab("Prefabs/Boss/FireOrb/FireBall", "FlameOrb", typeof(RollingRockAttack)).GetComponent<RollingRockAttack>().attackVelocity = new Vector3(-5, -10, 0);
		Prefab("Prefabs/Boss/FireOrb/Gravity", "FlameOrb", typeof(GravityAttack)).GetComponent<GravityAttack>().attackVelocity = new Vector3(-1, 1, 0);
	}

	// Made away from the course, and taken out of the scene for Resources.Load.
	static GameObject Prefab(string path, string tag, params Type[] components)
	{
		// Named after the text after the last slash, so Prefabs/Proyectiles/FireBall gives
		// FireBall; y -100 keeps it off the course.
		GameObject prefab = Box(Obj(path.Substring(path.LastIndexOf('/') + 1), null, 0, -100, components), 1, 1, false, tag);
		// This way the next scene's Blanks gives the prefab's scripts no blank children.
		scripts.Clear();
		Host.AddPrefab(path, prefab);
		return prefab;
	}
}
