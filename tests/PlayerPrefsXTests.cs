/*
 * Tests how PlayerPrefsX keeps booleans as PlayerPrefs integers: only a stored 1 reads as true,
 * and the default passed to GetBool counts only while the key is absent.
 */
using UnityEngine;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlayerPrefsXTests
{
	public PlayerPrefsXTests()
	{
		Host.Reset(null);
	}

	[Fact]
	public void OnlyAStoredOneReadsAsTrue()
	{
		Assert.False(PlayerPrefsX.GetBool("SongOn"));
		PlayerPrefs.SetInt("SongOn", 2);
		Assert.False(PlayerPrefsX.GetBool("SongOn"));
		PlayerPrefsX.SetBool("SongOn", true);
		Assert.Equal(1, PlayerPrefs.GetInt("SongOn"));
		Assert.True(PlayerPrefsX.GetBool("SongOn"));
	}

	[Fact]
	public void TheDefaultServesOnlyAMissingKey()
	{
		Assert.True(PlayerPrefsX.GetBool("SongOn", true));
		PlayerPrefsX.SetBool("SongOn", false);
		Assert.False(PlayerPrefsX.GetBool("SongOn", true));
		PlayerPrefs.SetInt("AutoRetry", 5);
		// 5 is neither 0 nor 1, yet the stored key still wins over the default true.
		Assert.False(PlayerPrefsX.GetBool("AutoRetry", true));
	}
}
