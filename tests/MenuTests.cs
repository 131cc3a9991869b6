/*
 * Drives the main menu that Scenes.MainMenu composes. Each test starts it with Play.Start,
 * optionally passing saved prefs as Key=value strings, and taps buttons by object name. It then
 * checks which panels are shown, the saved prefs, song volumes, the banner and logged lines. Paths
 * such as SoundONOFFMainMenu/Off name children under a script's object.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// The splash hands over to the main menu between 0.35 s and 0.45 s.
	/// </summary>
	[Fact]
	public void TheSplashLoadsTheMainMenuAfterHalfASecond()
	{
		Play.Start(null);
		Host.Run(0.35f);
		Assert.True(Play.Shown("SplashScreen"));
		Host.Run(0.1f);
		Assert.False(Play.Shown("SplashScreen"));
		Assert.True(Play.Shown("StartGame"));
	}

	/// <summary>
	/// With no prefs, the menu saves SongOn, AutoRetry and StartedGame as on. Each music toggle
	/// flips SongOn, swaps its On and Off children and sets the song's volume to 0 or 1.
	/// </summary>
	[Fact]
	public void TheFirstLaunchSavesItsDefaultsAndTheMusicToggleFlipsSongOn()
	{
		Play.Start("MainMenu");
		Assert.True(PlayerPrefsX.GetBool("SongOn"));
		Assert.True(PlayerPrefsX.GetBool("AutoRetry"));
		Assert.True(PlayerPrefsX.GetBool("StartedGame"));
		Assert.Equal(1, Play.Get<AudioSource>("Electrodoodle").volume);

		Host.Tap("Options");
		Host.Tap("SoundONOFFMainMenu");
		Host.Run(0.05f);
		Assert.False(PlayerPrefsX.GetBool("SongOn"));
		Assert.True(Play.Shown("SoundONOFFMainMenu/Off"));
		Assert.False(Play.Shown("SoundONOFFMainMenu/On"));
		Assert.Equal(0, Play.Get<AudioSource>("Electrodoodle").volume);

		Host.Tap("SoundONOFFMainMenu");
		Host.Run(0.05f);
		Assert.True(PlayerPrefsX.GetBool("SongOn"));
		Assert.True(Play.Shown("SoundONOFFMainMenu/On"));
		Assert.Equal(1, Play.Get<AudioSource>("Electrodoodle").volume);
	}

	[Fact]
	public void TheLevelMenuPagesThroughItsLevelsAndShowsWhatIsSaved()
	{
		// Level1Completed marks only the first level as done. Lvl2GoldenEgg2 shows the second egg
		// of level 2 as taken, while the first egg stays.
		Play.Start("MainMenu", "Level1Completed=1", "Lvl2GoldenEgg2=1");
		Host.Tap("StartGame");
		Host.Run(0.05f);
		Assert.True(Play.Shown("LevelMenu/Level1"));
		Assert.True(Play.Shown("LevelCompletedGUI/LevelCompleted1"));
		Assert.False(Play.Shown("LevelCompletedGUI/LevelCompleted2"));
		Host.Tap("GoToLvl2");
		Host.Run(0.05f);
		Assert.False(Play.Shown("LevelMenu/Level1"));
		Assert.False(Play.Shown("GoldenEggs2/GoldenEgg2"));
		Assert.True(Play.Shown("GoldenEggs2/EggTaken2"));
		Assert.True(Play.Shown("GoldenEggs2/GoldenEgg1"));
		Host.Tap("GoToLvl3");
		// Level 3 is reached from level 2, and GoToLvl2FromLvl3 leads back; GoToLvl1 then leaves
		// only Level1 shown.
		Assert.True(Play.Shown("LevelMenu/Level3"));
		Assert.False(Play.Shown("LevelMenu/Level2"));
		Host.Tap("GoToLvl2FromLvl3");
		Host.Tap("GoToLvl1");
		Assert.True(Play.Shown("LevelMenu/Level1"));
		Assert.False(Play.Shown("LevelMenu/Level2"));

		Host.Tap("LevelMenuBack");
		Assert.False(Play.Shown("LevelMenu"));
		Assert.True(Play.Saved("StartedGame=1"));
	}

	/// <summary>
	/// Every link button logs one OpenURL line. Each expected URL is passed as the failure message,
	/// so a missing one is named.
	/// </summary>
	[Fact]
	public void OptionsAndTheSoundtrackPanelOpenTheirLinks()
	{
		Play.Start("MainMenu");
		Host.Tap("Options");
		Assert.True(Play.Shown("OptionsMenu"));
		Host.Tap("AlnerelWeb");
		Host.Tap("Rate");
		Host.Tap("SoundTracks");
		Assert.True(Play.Shown("soundtrack_menu"));
		foreach (string button in new[] { "Gohero", "GoDust", "Goelectrodoodle", "GoLadyinchrome" }) Host.Tap(button);
		Host.Tap("ExitSoundTracks");
		Assert.False(Play.Shown("soundtrack_menu"));
		Host.Tap("OptionsMenuBack");
		Assert.False(Play.Shown("OptionsMenu"));
		foreach (string url in new[] { "http://www.studio-site.example/", "market://details?id=com.example.FatChicken", "https://soundcloud.com/sample-artist",
			"https://soundcloud.com/example-artist-a", "https://soundcloud.com/example-artist-b", "https://music-library.example" })
			Assert.True(Play.Logged("OpenURL " + url), url);
	}

	[Fact]
	public void TheSkinMenuSelectsOnlyUnlockedSkins()
	{
		// Only the wolf and the golden gentleman are unlocked here. The golden gentleman art shows
		// and the wolf's lock hides. A tap on the locked lizard keeps Classic selected, while a
		// tap on the wolf swaps both flags and the profile.
		Play.Start("MainMenu", "WolfUnlocked=1", "GoldenGentlemanUnlocked=1");
		Host.Tap("ChangeSkin");
		// ChangeSkin brings the menu from the x -27.48 that Scenes sets to -1.76, and
		// ChangeSkinBack returns it.
		Assert.Equal(new Vector3(-1.76f, -0.023f, -1), Host.Find("ChangeSkinMenu").transform.position);
		Assert.True(Play.Shown("ChickenProfile/Classic"));
		Assert.True(Play.Shown("SelectGentlemanSkin/Golden"));
		Assert.False(Play.Shown("SelectWolfSkin/LockSprite"));

		Host.Tap("SelectLizardSkin");
		Assert.True(Play.Shown("SelectLizardSkin/LockSprite"));
		Assert.False(SelectLizardSkin.Instance.selected);
		Assert.True(SelectClassicSkin.Instance.selected);

		Host.Tap("SelectWolfSkin");
		Host.Run(0.05f);
		Assert.True(SelectWolfSkin.Instance.selected);
		Assert.False(SelectClassicSkin.Instance.selected);
		Assert.True(Play.Saved("WolfSelected=1"));
		Assert.True(Play.Saved("ClassicSelected=0"));
		Assert.True(Play.Shown("ChickenProfile/Wolf"));
		Assert.False(Play.Shown("ChickenProfile/Classic"));

		Host.Tap("ChangeSkinBack");
		Assert.Equal(-27.48f, Host.Find("ChangeSkinMenu").transform.position.x);
	}

	[Fact]
	public void TheAchievementsPanelPagesThroughItsCards()
	{
		// Achievement1Done shows the first card as completed and the second as locked; the kill
		// counts appear as text.
		Play.Start("MainMenu", "Achievement1Done=1", "WolvesKilled=12", "RocksKilled=3");
		Host.Tap("OpenAchievements");
		Host.Run(0.05f);
		Assert.False(Play.Banner);
		Assert.True(Play.Shown("Achievement1Completed/Completed"));
		Assert.False(Play.Shown("Achievement1Completed/Locked"));
		Assert.False(Play.Shown("Achievement2Completed/Completed"));
		Assert.True(Play.Shown("Achievement2Completed/Locked"));
		Assert.Equal("12", Play.Get<TextMesh>("WolvesKilled").text);
		Assert.Equal("3", Play.Get<TextMesh>("RocksKilled").text);

		// The arrows show and hide each other as the pages turn, following the wiring in
		// Scenes.MainMenu.
		Host.Tap("AchievGo2ndPage");
		Assert.True(Play.Shown("Page2"));
		Assert.False(Play.Shown("Page1"));
		Assert.True(Play.Shown("AchievGoToPage1"));
		Host.Tap("Achiev2ndtoThird");
		Assert.True(Play.Shown("Page3"));
		Assert.False(Play.Shown("AchievGoToPage1"));
		Host.Tap("Achiev2ndfromThird");
		Assert.True(Play.Shown("Page2"));
		Host.Tap("AchievGoToPage1");
		Assert.True(Play.Shown("Page1"));
		Assert.True(Play.Shown("AchievGo2ndPage"));
		Assert.False(Play.Shown("Achiev2ndtoThird"));

		Host.Tap("AchievementsBack");
		Assert.False(Play.Shown("Achievements"));
		Assert.True(Play.Banner);
	}

	/// <summary>
	/// The music is turned off before exiting. No only hides the dialog, Yes sets Host.quit, and a
	/// fresh start from the lines of the saved file keeps SongOn off.
	/// </summary>
	[Fact]
	public void ExitAsksAndYesQuitsKeepingTheMusicSettingForTheNextLaunch()
	{
		Play.Start("MainMenu");
		Host.Tap("Options");
		Host.Tap("SoundONOFFMainMenu");
		Host.Tap("OptionsMenuBack");
		Host.Tap("ExitGame");
		Assert.True(Play.Shown("WannaExit"));
		Host.Tap("NoExitGame");
		Assert.False(Play.Shown("WannaExit"));
		Assert.False(Host.quit);
		Host.Tap("ExitGame");
		Host.Tap("YesExitGame");
		Assert.True(Host.quit);
		Play.Start("MainMenu", File.ReadAllLines(Play.file));
		Assert.False(PlayerPrefsX.GetBool("SongOn"));
	}

	/// <summary>
	/// The banner hides while Options is open and returns with OptionsMenuBack.
	/// </summary>
	[Fact]
	public void TheBannerShowsOnTheMainMenuOnly()
	{
		Play.Start("MainMenu");
		Assert.True(Play.Banner);
		Host.Tap("Options");
		Host.Run(0.05f);
		Assert.False(Play.Banner);
		Host.Tap("OptionsMenuBack");
		Host.Run(0.05f);
		Assert.True(Play.Banner);
	}

	/// <summary>
	/// A press shrinks StartGame to 0.82 scale. Dragging onto Here, far below the buttons, restores
	/// it to 1, and the release opens nothing.
	/// </summary>
	[Fact]
	public void APressDraggedOffAButtonRestoresItAndDoesNothing()
	{
		Play.Start("MainMenu");
		Host.Press("StartGame");
		Assert.Equal(0.82f, Host.Find("StartGame").transform.localScale.x);
		Host.Move("Here");
		Assert.Equal(1f, Host.Find("StartGame").transform.localScale.x);
		Host.Release();
		Host.Run(0.05f);
		Assert.False(Play.Shown("LevelMenu"));
	}

	/// <summary>
	/// FirstTerrain moves left, MainTerrain2 appears by 0.8 s, and FirstTerrain is gone by 1.4 s.
	/// Within 90 frames, MainTerrain2's x jumps right, which counts as a wrap.
	/// </summary>
	[Fact]
	public void TheBackgroundStripsScrollAndHandOver()
	{
		Play.Start("MainMenu");
		float start = Host.Find("FirstTerrain").transform.position.x;
		Host.Run(0.2f);
		Assert.True(Host.Find("FirstTerrain").transform.position.x < start);
		Assert.False(Play.Shown("MainTerrain2"));
		Host.Run(0.6f);
		Assert.True(Play.Shown("MainTerrain2"));
		Host.Run(0.6f);
		Assert.False(Play.Shown("FirstTerrain"));
		bool wrapped = false;
		for (int frame = 0; frame < 90 && !wrapped; frame++)
		{
			float x = Host.Find("MainTerrain2").transform.position.x;
			Host.Frame();
			wrapped = Host.Find("MainTerrain2").transform.position.x > x;
		}
		Assert.True(wrapped);
	}

	/// <summary>
	/// With no skin flag, Classic is selected; an unlocked Rock that is selected replaces it.
	/// </summary>
	[Fact]
	public void ClassicIsSelectedWhenNoSkinIs()
	{
		Play.Start("MainMenu");
		Assert.True(SelectClassicSkin.Instance.selected);
		Play.Start("MainMenu", "RockUnlocked=1", "RockSelected=1");
		Assert.False(SelectClassicSkin.Instance.selected);
		Assert.True(SelectRockSkin.Instance.selected);
	}

	/// <summary>
	/// StartedGame=1 skips the first-launch defaults, so SongOn is missing. The toggle reads that
	/// as off and turns it on.
	/// </summary>
	[Fact]
	public void TheMusicToggleTakesAMissingSongOnAsOff()
	{
		Play.Start("MainMenu", "StartedGame=1");
		Assert.False(PlayerPrefs.HasKey("SongOn"));
		Host.Tap("Options");
		Host.Tap("SoundONOFFMainMenu");
		Assert.True(PlayerPrefsX.GetBool("SongOn"));
		Assert.True(Play.Shown("SoundONOFFMainMenu/On"));
	}
}
