/*
 * Plays the real scenes through Play and Course and checks the game's rules by their outcome:
 * unlocks and achievements from saved counts, how long a popup and the game-over panel take, which
 * shots hurt which enemies for each selected skin, a boss's immunity before its battle, and which
 * projectile pool the attack button uses. Results are read back from PlayerPrefsX, Memory's
 * fields, shown objects and Host's log.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests
{
	/// <summary>
	/// Each case saves one value at its threshold and expects the matching unlock flag once
	/// MainMenu has started.
	/// </summary>
	[Theory]
	[InlineData("WolvesKilled=20", "PrincessUnlocked")]
	[InlineData("TimesDied=50", "RoostedUnlocked")]
	[InlineData("TimesDied=250", "GoldenRoostedUnlocked")]
	[InlineData("TimesDied=250", "Achievement6Done")]
	[InlineData("LizardsKilled=200", "GoldenPrincessUnlocked")]
	[InlineData("LizardsKilled=200", "Achievement4Done")]
	[InlineData("Achievement3Done=1", "GentlemanUnlocked")]
	[InlineData("Achievement5Done=1", "GoldenGentlemanUnlocked")]
	[InlineData("Achievement7Done=1", "GoldenUnlocked")]
	[InlineData("Level1Completed=1", "WolfUnlocked")]
	[InlineData("Level2Completed=1", "LizardUnlocked")]
	[InlineData("Level3Completed=1", "RockUnlocked")]
	public void MemoryUnlocks(string saved, string unlocked)
	{
		Play.Start("MainMenu", saved);
		Assert.True(PlayerPrefsX.GetBool(unlocked));
	}

	[Fact]
	public void MemoryUnlocksNothingBelowTheCounts()
	{
		// One below each count used above, so those thresholds are inclusive.
		Play.Start("MainMenu", "WolvesKilled=19", "TimesDied=49", "LizardsKilled=199");
		Assert.False(PlayerPrefsX.GetBool("PrincessUnlocked"));
		Assert.False(PlayerPrefsX.GetBool("RoostedUnlocked"));
		Assert.False(PlayerPrefsX.GetBool("GoldenPrincessUnlocked"));
	}

	[Fact]
	public void MemoryTakesAllNineEggsAndStartsTheAdCounterAgainAtSeven()
	{
		// Eight of the nine eggs, with the ad counter at 6: not all eggs are taken and the counter
		// stays.
		string[] eggs = { "Lvl1GoldenEgg1=1", "Lvl1GoldenEgg2=1", "Lvl1GoldenEgg3=1", "Lvl2GoldenEgg1=1", "Lvl2GoldenEgg2=1",
			"Lvl2GoldenEgg3=1", "Lvl3GoldenEgg1=1", "Lvl3GoldenEgg2=1", "TimesDiedforAd=6" };
		Play.Start("MainMenu", eggs);
		Assert.False(Memory.Instance.AllEggsTaken);
		Assert.Equal(6, Memory.Instance.TimesDiedforAd);
		// The ninth egg takes the counter's slot and the counter goes in front as 7; with all nine
		// eggs it is expected back at 0, in Memory and in PlayerPrefs.
		eggs[8] = "Lvl3GoldenEgg3=1";
		Play.Start("MainMenu", new[] { "TimesDiedforAd=7" }.Concat(eggs).ToArray());
		Assert.True(Memory.Instance.AllEggsTaken);
		Assert.Equal(0, Memory.Instance.TimesDiedforAd);
		Assert.Equal(0, PlayerPrefs.GetInt("TimesDiedforAd"));
	}

	[Theory]
	[InlineData("WolvesKilled", 20, "ImFabulous", "Achievement1Done")]
	[InlineData("TimesDied", 50, "Hmmm", "Achievement2Done")]
	[InlineData("LizardsKilled", 200, "PieceofCake", "Achievement4Done")]
	[InlineData("TimesDied", 250, "Lol", "Achievement6Done")]
	public void AnAchievementPopsUpForTwoSecondsAtItsExactCount(string counter, int count, string popup, string done)
	{
		Course.Level(1);
		Course.Chicken.godMode = true;
		// Set by reflection, so counter must name a public instance field of Memory; one past the
		// count shows no popup, so the match is exact.
		typeof(Memory).GetField(counter).SetValue(Memory.Instance, count + 1);
		Host.Run(0.1f);
		Assert.False(Play.Shown(popup));
		typeof(Memory).GetField(counter).SetValue(Memory.Instance, count);
		Host.Run(0.1f);
		Assert.True(Play.Shown(popup));
		Assert.True(PlayerPrefsX.GetBool(done));
		// First seen within 0.1 s, the popup stays through 1.85 s more and is gone 0.1 s later:
		// about two seconds.
		Host.Run(1.85f);
		Assert.True(Play.Shown(popup));
		Host.Run(0.1f);
		Assert.False(Play.Shown(popup));
	}

	[Fact]
	public void TheLevelAchievementsNeedTheirBossDeadAndTheirExactKills()
	{
		Course.Level(1);
		Course.Chicken.godMode = true;
		// With all eggs and one wolf killed, a dead boss shows BeansforCows only; PardonMe needs
		// TotalWolvesKilled at exactly 0.
		Memory.Instance.AllEggsTaken = true;
		Memory.Instance.TotalWolvesKilled = 1;
		BossWolfLife.Instance.dead = true;
		Host.Run(0.1f);
		Assert.True(Play.Shown("BeansforCows"));
		Assert.False(Play.Shown("PardonMe"));
		Memory.Instance.TotalWolvesKilled = 0;
		Host.Run(0.1f);
		Assert.True(Play.Shown("PardonMe"));

		Course.Level(2);
		Course.Chicken.godMode = true;
		// Kills alone show nothing; the popup and Achievement5Done wait for the boss's death.
		Memory.Instance.TotalLizardKilled = 24;
		Host.Run(0.1f);
		Assert.False(Play.Shown("IIIiam"));
		LizardBossLife.Instance.dead = true;
		Host.Run(0.1f);
		Assert.True(Play.Shown("IIIiam"));
		Assert.True(PlayerPrefsX.GetBool("Achievement5Done"));
	}

	[Fact]
	public void TheFiftiethDeathWaitsASecondBeforeTheGameOverPanel()
	{
		// One death short of 50 with AutoRetry off, so Fall brings the fiftieth.
		Course.Level(1, "TimesDied=49", "AutoRetry=0", "StartedGameFirstTime=1", "ClassicSelected=1");
		Course.Fall();
		// Hidden 0.6 s after the death and shown by 1.1 s, so the panel waits about a second.
		Host.Run(0.6f);
		Assert.False(Play.Shown("DeadOption"));
		Host.Run(0.5f);
		Assert.True(Play.Shown("DeadOption"));
	}

	/// <summary>
	/// A damage of 0 means that shot does nothing for that skin: with WolfSelected an Egg leaves a
	/// lizard's life as it was, while Bite takes off 350.
	/// </summary>
	[Theory]
	[InlineData(2, "LizardLife", "WolfSelected", "Egg", 0)]
	[InlineData(2, "LizardLife", "WolfSelected", "Bite", 350)]
	[InlineData(2, "LizardLife", "ClassicSelected", "LowDamage", 350)]
	[InlineData(2, "LizardLife", "ClassicSelected", "Tongue", 0)]
	[InlineData(2, "LizardLife", "LizardSelected", "Tongue", 200)]
	[InlineData(2, "LizardLife", "RockSelected", "FireBall", 500)]
	[InlineData(3, "FlameOrbLife", "LizardSelected", "Egg", 0)]
	[InlineData(3, "FlameOrbLife", "LizardSelected", "Tongue", 2000)]
	[InlineData(3, "FlameOrbLife", "PrincessSelected", "HighDamage", 1000)]
	[InlineData(3, "FlameOrbLife", "RockSelected", "FireBall", 200)]
	[InlineData(3, "FlameOrbLife", "WolfSelected", "Bite", 800)]
	public void LizardsAndFlameOrbsTakeDamageOnlyFromTheSelectedSkinsShots(int level, string enemy, string selected, string tag, float damage)
	{
		Course.Level(level, "StartedGameFirstTime=1", selected + "=1");
		Course.Chicken.godMode = true;
		// GetComponent<MonoBehaviour> gives the object's first script; dynamic reads its life
		// field by name.
		dynamic life = Host.Find(enemy).GetComponent<MonoBehaviour>();
		float before = life.life;
		Course.Hit(enemy, tag);
		Assert.Equal(before - damage, (float)life.life);
	}

	[Theory]
	[InlineData(1, "BossWolfLife", 1000)]
	[InlineData(2, "LizardBossLife", 1250)]
	[InlineData(3, "FlameOrbBossLife", 2000)]
	public void ABossTakesNoDamageBeforeItsBattleStarts(int level, string boss, float damage)
	{
		Course.Level(level);
		Course.Chicken.godMode = true;
		dynamic life = Host.Find(boss).GetComponent<MonoBehaviour>();
		// Before battleStarted an Egg leaves currentLife at maxLife; after it, the same shot takes
		// off the full damage.
		Course.Hit(boss, "Egg");
		Assert.Equal(life.maxLife, (float)life.currentLife);
		life.battleStarted = true;
		Host.Frame();
		Course.Hit(boss, "Egg");
		Assert.Equal(life.maxLife - damage, (float)life.currentLife);
	}

	/// <summary>
	/// The golden pool is used only when the unlock belongs to the selected skin: a Princess with
	/// GoldenGentlemanUnlocked still fires the plain BallofEnergy.
	/// </summary>
	[Theory]
	[InlineData("PrincessSelected", "GoldenPrincessUnlocked", "GoldenBallofEnergy")]
	[InlineData("PrincessSelected", "GoldenGentlemanUnlocked", "BallofEnergy")]
	[InlineData("RoostedSelected", "GoldenGentlemanUnlocked", "RawProyectile")]
	[InlineData("GentlemanSelected", "GoldenPrincessUnlocked", "Moustache_proyectile")]
	public void TheAttackButtonPicksTheGoldenPoolByTheSkinsOwnUnlock(string selected, string unlocked, string shot)
	{
		Course.Level(1, "StartedGameFirstTime=1", selected + "=1", unlocked + "=1");
		Host.Tap("TouchShot");
		Assert.True(Play.Logged("shown " + shot + "(Clone)"));
		// Exactly one shown clone, so one tap fires one shot from one pool.
		Assert.Single(Host.log.FindAll(line => line.Contains(" shown ") && line.EndsWith("(Clone)")));
	}
}
