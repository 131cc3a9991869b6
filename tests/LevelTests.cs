/*
 * Plays the three levels through the Host, Play and Course helpers. Each test starts a level or
 * the main menu, passing saved prefs as Key=value strings, and advances time with Host.Run or
 * Host.Frame. It taps objects by name, then checks what is shown, the saved prefs, Time.timeScale,
 * audio sources and lines in Host.log. Most course tests set Course.Chicken.godMode and put the
 * chicken at fixed x positions to reach a spot directly.
 */
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Level 3's panel is reached only through level 2's, so GoToLvl2 is tapped before GoToLvl3.
	/// Each boss's life object shows which level loaded.
	/// </summary>
	[Fact]
	public void TheLevelButtonsAndTheReloadSceneLoadTheirLevels()
	{
		Play.Start("MainMenu");
		Host.Tap("StartGame");
		Host.Tap("StartLevel1");
		Assert.True(Play.Shown("BossWolfLife"));
		Play.Start("MainMenu");
		Host.Tap("StartGame");
		Host.Tap("GoToLvl2");
		Host.Tap("StartLevel2");
		Assert.True(Play.Shown("LizardBossLife"));
		Play.Start("MainMenu");
		Host.Tap("StartGame");
		Host.Tap("GoToLvl2");
		Host.Tap("GoToLvl3");
		Host.Tap("StartLevel3");
		Assert.True(Play.Shown("FlameOrbBossLife"));
		Play.Start("ReloadLevel1");
		// ReloadLevel1 needs one frame before level 1 is up.
		Host.Frame();
		Assert.True(Play.Shown("BossWolfLife"));
		// Index 2 is FatChickenPro_Level1 in the build order that Scenes.Start registers:
		// SplashScreen is 0 and MainMenu is 1.
		Assert.Equal(2, Application.loadedLevel);
	}

	/// <summary>
	/// After 0.3 s with no input, the chicken has moved right and down. A tap on TouchOptions then
	/// lifts it within 0.15 s.
	/// </summary>
	[Fact]
	public void TheChickenFliesForwardFallsAndFlapsWithTheCameraBehind()
	{
		Course.Level(1);
		Vector3 start = Host.Find("Chicken").transform.position;
		Host.Run(0.3f);
		Vector3 fallen = Host.Find("Chicken").transform.position;
		Assert.True(fallen.x > start.x && fallen.y < start.y);
		Host.Tap("TouchOptions");
		Host.Run(0.15f);
		Vector3 flapped = Host.Find("Chicken").transform.position;
		Assert.True(flapped.y > fallen.y);
		// The camera and the background track the chicken's x, compared to 3 decimal places.
		Assert.Equal(flapped.x, Host.Find("Camera").transform.position.x, 3);
		Assert.Equal(flapped.x, Host.Find("BackGroundFollowsCamera").transform.position.x, 3);
	}

	/// <summary>
	/// Three runs. With no prefs, the death reloads the level on its own. With AutoRetry=0, the
	/// game-over panel appears. With TimesDiedforAd at 6, the panel appears despite AutoRetry=1 and
	/// an interstitial is logged.
	/// </summary>
	[Fact]
	public void DeathOnTheGroundCountsAndRetriesOrShowsTheGameOverPanel()
	{
		Course.Level(1);
		Course.Fall();
		// The banner is gone as soon as the chicken falls, before any time passes.
		Assert.False(Play.Banner);
		Host.Run(0.4f);
		Assert.Equal(1, PlayerPrefs.GetInt("TimesDied"));
		Assert.Equal(1, PlayerPrefs.GetInt("TimesDiedforAd"));
		// There are two load lines: the first load and the reload after the death.
		Assert.Equal(2, Host.log.FindAll(line => line.EndsWith(" scene loaded FatChickenPro_Level1")).Count);
		Assert.True(Host.Find("Chicken").transform.position.x < 5);

		Course.Level(1, "AutoRetry=0", "StartedGameFirstTime=1", "ClassicSelected=1", "SongOn=1");
		Course.Fall();
		Host.Run(0.4f);
		Assert.True(Play.Shown("DeadOption"));
		// A time scale of 0 freezes the level while the panel is up; TryAgain sets it back to 1.
		Assert.Equal(0, Time.timeScale);
		Assert.False(Play.Get<AudioSource>("HeatStroke").isPlaying);
		Assert.True(Play.Shown("DeadOptionsLevelNames/WolfDen"));
		Assert.True(Play.Shown("DeadOption/Stats/WolfFace"));
		Assert.True(Play.Saved("TimesDied=1"));
		Host.Tap("DeadOption/TryAgain");
		Host.Frame();
		Assert.False(Play.Shown("DeadOption"));
		Assert.Equal(1, Time.timeScale);
		Course.Fall();
		Host.Run(0.4f);
		// WorldSelect returns to the main menu, where StartGame is shown.
		Host.Tap("DeadOption/WorldSelect");
		Assert.True(Play.Shown("StartGame"));

		Course.Level(1, "TimesDiedforAd=6", "StartedGameFirstTime=1", "ClassicSelected=1", "AutoRetry=1");
		Course.Fall();
		Host.Frame();
		Assert.True(Play.Shown("DeadOption"));
		Assert.True(Play.Logged("AdMob: ShowInterstitial"));
	}

	/// <summary>
	/// Pausing stops time and the song, shows the panel with the level's name and the banner, and
	/// logs one interstitial. The toggles save at once, and resuming undoes the pause.
	/// </summary>
	[Fact]
	public void PauseFreezesTheLevelAndItsTogglesSave()
	{
		Course.Level(1, "SongOn=1", "AutoRetry=1");
		Host.Run(0.3f);
		Host.Tap("PauseScript");
		Host.Run(0.05f);
		Assert.Equal(0, Time.timeScale);
		Assert.False(Play.Get<AudioSource>("HeatStroke").isPlaying);
		Assert.True(Play.Shown("PauseOption"));
		Assert.True(Play.Shown("PauseNameOption/WolfDen"));
		Assert.False(Play.Get<AudioSource>("HeatStroke").isPlaying);
		Assert.True(Play.Banner);
		Assert.True(Play.Logged("AdMob: ShowInterstitial"));
		float x = Host.Find("Chicken").transform.position.x;
		Host.Run(0.5f);
		// An exact match holds because the chicken does not move while time is stopped.
		Assert.Equal(x, Host.Find("Chicken").transform.position.x);

		Host.Tap("SoundOnOff");
		Host.Run(0.05f);
		Assert.False(PlayerPrefsX.GetBool("SongOn"));
		// With SongOn off, the paused song's volume drops to 0.
		Assert.Equal(0, Play.Get<AudioSource>("HeatStroke").volume);
		Host.Tap("AutoRetry");
		Assert.False(PlayerPrefsX.GetBool("AutoRetry"));
		Assert.True(Play.Shown("AutoRetry/Off"));

		Host.Tap("ResumeGame");
		Host.Run(0.05f);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Shown("PauseOption"));
		Assert.True(Play.Get<AudioSource>("HeatStroke").isPlaying);
		Assert.False(Play.Banner);
		Assert.True(Host.Find("Chicken").transform.position.x > x);
		Host.Tap("PauseScript");
		Host.Run(0.05f);
		// Single is checked over the whole log: the second pause in the same level logs no further
		// interstitial.
		Assert.Single(Host.log.FindAll(line => line.EndsWith("AdMob: ShowInterstitial")));
	}

	/// <summary>
	/// Each row gives the selection key, the golden unlock key where there is one, the skin child
	/// expected under Chicken, and the shot expected when firing.
	/// </summary>
	[Theory]
	[InlineData("ClassicSelected", "", "ClassicSkin", "egg_proyectile")]
	[InlineData("ClassicSelected", "GoldenUnlocked", "GoldenSkin", "goldegg_proyectile")]
	[InlineData("GentlemanSelected", "GoldenGentlemanUnlocked", "GoldenGentlemanSkin", "GoldenMoustache_Proyectile")]
	[InlineData("PrincessSelected", "", "PrincessSkin", "BallofEnergy")]
	[InlineData("RoostedSelected", "GoldenRoostedUnlocked", "GoldenRoostedSkin", "GoldenRawProyectile")]
	[InlineData("WolfSelected", "", "WolfSkin", "WolfProyectile")]
	[InlineData("LizardSelected", "", "LizardSkin", "Tongue")]
	[InlineData("RockSelected", "", "RockSkin", "FireBall")]
	public void TheSelectedSkinShowsAndFiresItsOwnShot(string selected, string golden, string skin, string shot)
	{
		Course.Level(1, "StartedGameFirstTime=1", selected + "=1", golden + "=1");
		Assert.True(Play.Shown("Chicken/" + skin));
		Host.Tap("TouchShot");
		// The lizard skin's shot is the pooled Tongue under the chicken rather than a clone, so
		// either log line passes.
		Assert.True(Play.Logged("shown " + shot + "(Clone)") || Play.Logged("shown Chicken/ShootTongue/TonguePool/Tongue"));
		Host.Run(1.2f);
		// The log is cleared after 1.2 s so the next check sees only the shot fired by the space
		// key.
		Host.log.Clear();
		Host.Key("space");
		Assert.True(Play.Logged("shown " + shot + "(Clone)") || Play.Logged("shown Chicken/ShootTongue/TonguePool/Tongue"));
	}

	/// <summary>
	/// Level 1's wolf takes three Course.Shoot calls and level 3's flame orb takes two. Each kill
	/// hides the enemy within 0.6 s and adds one to its saved count, which is RocksKilled for the
	/// orb.
	/// </summary>
	[Fact]
	public void ShotsKillEnemiesAndTheCountsAreSaved()
	{
		Course.Level(1);
		Course.Chicken.godMode = true;
		for (int i = 0; i < 3; i++) Course.Shoot("WolfLife", 5);
		Host.Run(0.6f);
		Assert.False(Play.Shown("WolfLife"));
		Assert.Equal(1, PlayerPrefs.GetInt("WolvesKilled"));

		Course.Level(3, "StartedGameFirstTime=1", "LizardSelected=1");
		Course.Chicken.godMode = true;
		for (int i = 0; i < 2; i++) Course.Shoot("FlameOrbLife", 2.5f);
		Host.Run(0.6f);
		Assert.False(Play.Shown("FlameOrbLife"));
		Assert.Equal(1, PlayerPrefs.GetInt("RocksKilled"));
	}

	/// <summary>
	/// Reaching x 7 in level 2 picks up its first egg, saved under Lvl2GoldenEgg1 only. After going
	/// back through pause, world select and the level menu, that egg stays gone and shows as taken,
	/// and x 27 picks up the second.
	/// </summary>
	[Fact]
	public void AGoldenEggIsSavedForTheLevelAndGoneNextTime()
	{
		Course.Level(2);
		Course.Chicken.godMode = true;
		Course.Put("Chicken", 7, 0);
		Host.Run(0.1f);
		Assert.False(Play.Shown("GoldenEgg"));
		Assert.True(PlayerPrefsX.GetBool("Lvl2GoldenEgg1"));
		Assert.False(PlayerPrefsX.GetBool("Lvl1GoldenEgg1"));
		Assert.True(Play.Logged("GoldenEggManager: plays"));
		Host.Tap("PauseScript");
		Host.Tap("PauseOption/WorldSelect");
		Host.Tap("StartGame");
		Host.Tap("GoToLvl2");
		Host.Tap("StartLevel2");
		Host.Frame();
		Assert.False(Play.Shown("GoldenEgg"));
		Assert.True(Play.Shown("GoldenEggManager/EggTaken1"));
		Assert.True(Play.Shown("GoldenEgg2"));
		// With the first egg gone, the next one still plays its pickup sound.
		Course.Put("Chicken", 27, 0);
		Host.Run(0.1f);
		Assert.False(Play.Shown("GoldenEgg2"));
		// There are two lines, one for each egg: the first before leaving and the second after
		// coming back.
		Assert.Equal(2, Host.log.FindAll(line => line.EndsWith(" GoldenEggManager: plays")).Count);
	}

	/// <summary>
	/// Each row gives the level, its boss's life object, the pool of its attacks, the clone each
	/// attack shows, and the key that the win unlocks.
	/// </summary>
	[Theory]
	[InlineData(1, "BossWolfLife", "BitePool", "Wolf Attack", "WolfUnlocked")]
	[InlineData(2, "LizardBossLife", "RockPool", "LizardAttack", "LizardUnlocked")]
	[InlineData(3, "FlameOrbBossLife", "FirePool", "FireBall", "RockUnlocked")]
	public void TheBossFightsAndItsDeathCompletesTheLevel(int level, string boss, string attacks, string attack, string unlocked)
	{
		Course.Level(level);
		Course.Chicken.godMode = true;
		Course.Put("Chicken", 43.2f, 0);
		Host.Run(0.1f);
		// At x 43.2 the chicken stops, and the health bar and the boss's attack pool are shown.
		Assert.Equal(0, Course.Chicken.forwardSpeed);
		Assert.True(Play.Shown("HealthBar"));
		Assert.True(Play.Shown(boss + "/" + attacks));
		Host.Tap("TouchShot");
		Course.Hover(1.2f);
		// One attack, then 5 s before the next.
		Assert.Single(Host.log.FindAll(line => line.EndsWith(" shown " + attack + "(Clone)")));
		// Using dynamic reads maxLife and currentLife by name at run time from the boss's first
		// MonoBehaviour; a missing member throws.
		dynamic life = Host.Find(boss).GetComponent<MonoBehaviour>();
		float max = life.maxLife, current = life.currentLife;
		Assert.True(current < max);
		// The bar's x scale is the life fraction: with maxLife 10 and currentLife 8 it would be
		// 0.8.
		Assert.Equal(current / max, Host.Find("HealthBarPercent").transform.localScale.x, 3);

		// At 1 life, one more hit kills the boss. The explosion shows within 1 s, the first-time
		// win panel within 2.5 s more, and the saved flags after a frame.
		life.currentLife = 1f;
		Host.Tap("TouchShot");
		Course.Hover(1f);
		Assert.True(Play.Logged("shown " + boss + "/explosion1"));
		Course.Hover(2.5f);
		Assert.True(Play.Shown("FirstTime"));
		Assert.False(Play.Shown(boss));
		Host.Frame();
		Assert.True(PlayerPrefsX.GetBool("Level" + level + "Completed"));
		Assert.True(PlayerPrefsX.GetBool(unlocked));

		Host.Tap("FirstTime/TryAgain");
		Course.Chicken.godMode = true;
		Course.Put("Chicken", 43.2f, 0);
		Host.Run(0.1f);
		// The boss is fetched again because the old reference was taken before TryAgain.
		life = Host.Find(boss).GetComponent<MonoBehaviour>();
		life.currentLife = 0f;
		Course.Hover(3.5f);
		// With the level already completed, the win shows LevelCompleteOption instead of the
		// first-time panel.
		Assert.True(Play.Shown("LevelCompleteOption"));
		Assert.False(Play.Shown("FirstTime"));
	}

	/// <summary>
	/// Each level plays its own song. SongOn=0 leaves the song shown but at volume 0, and level 1's
	/// HeatStroke stays hidden in level 2.
	/// </summary>
	[Fact]
	public void TheLevelSongStartsAndFollowsSongOn()
	{
		Course.Level(2, "SongOn=1");
		Assert.True(Play.Get<AudioSource>("Hero").isPlaying);
		Assert.Equal(1, Play.Get<AudioSource>("Hero").volume);
		Assert.False(Play.Shown("HeatStroke"));
		Course.Level(3, "SongOn=0");
		Assert.True(Play.Shown("LadyInChrome"));
		Assert.Equal(0, Play.Get<AudioSource>("LadyInChrome").volume);
	}

	/// <summary>
	/// In level 2, x 12 shows the lizard and x 20 sets gravity to -80, then x 22 and x 24 set it
	/// back to -30. At x 30 TriggerObject's object shows; at x 34 UnTriggerObject's hides and one
	/// MovingLizard is sent. Over 5 s the level 2 rock rises. In level 3 the rock falls within 3.1
	/// s and drops one RockDrop, which falls too.
	/// </summary>
	[Fact]
	public void TheCourseChangesGravityShowsHidesAndMovesThings()
	{
		Course.Level(2);
		Course.Chicken.godMode = true;
		Assert.False(Play.Shown("TriggerObject/Object"));
		Assert.True(Play.Shown("UnTriggerObject/Object"));
		Assert.False(Play.Shown("Lizard"));
		Course.Put("Chicken", 12, 0);
		Host.Run(0.05f);
		Assert.True(Play.Shown("Lizard"));
		Course.Put("Chicken", 20, 0);
		Host.Run(0.05f);
		Assert.Equal(-80, Course.Chicken.gravity.y);
		Course.Put("Chicken", 22, 0);
		Host.Run(0.05f);
		Course.Put("Chicken", 24, 0);
		Host.Run(0.05f);
		Assert.Equal(-30, Course.Chicken.gravity.y);
		Course.Put("Chicken", 30, 0);
		Host.Run(0.05f);
		Assert.True(Play.Shown("TriggerObject/Object"));
		Course.Put("Chicken", 34, 0);
		Host.Run(0.05f);
		Assert.False(Play.Shown("UnTriggerObject/Object"));
		Assert.Single(Host.log.FindAll(line => line.EndsWith(" shown MovingLizard(Clone)")));
		float rock = Host.Find("MovingRock_lvl2").transform.position.y;
		Host.Run(5f);
		Assert.False(Play.Shown("TriggerLizard"));
		Assert.True(Play.Shown("Lizard"));
		Assert.True(Host.Find("MovingRock_lvl2").transform.position.y > rock);

		Course.Level(3);
		Course.Chicken.godMode = true;
		rock = Host.Find("MovingRock").transform.position.y;
		Host.Run(3.1f);
		Assert.True(Host.Find("MovingRock").transform.position.y < rock);
		float drop = Host.Find("RockDrop(Clone)").transform.position.y;
		Host.Run(0.2f);
		Assert.True(Host.Find("RockDrop(Clone)").transform.position.y < drop);
		Assert.Single(Host.log.FindAll(line => line.EndsWith(" shown RockDrop(Clone)")));
	}

	/// <summary>
	/// The level banner lasts between 14.8 and 15.1 s, shows again while paused and hides on
	/// resume. A new level shows it again, and a fall hides it at once.
	/// </summary>
	[Fact]
	public void TheLevelBannerShowsOnceForFifteenSecondsAndWhilePaused()
	{
		Course.Level(1);
		Course.Chicken.godMode = true;
		Assert.True(Play.Banner);
		Host.Run(14.8f);
		Assert.True(Play.Banner);
		Host.Run(0.3f);
		Assert.False(Play.Banner);
		Host.Tap("PauseScript");
		Host.Run(0.05f);
		Assert.True(Play.Banner);
		Host.Tap("ResumeGame");
		Host.Run(0.05f);
		Assert.False(Play.Banner);

		Course.Level(1);
		Assert.True(Play.Banner);
		Course.Fall();
		Assert.False(Play.Banner);
	}
}
