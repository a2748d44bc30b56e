/*
 * Loads the host's scenes by name through Play's command shell and checks what the player sees or
 * saves: that each scene survives 600 frames without exceptions, that the sound toggle writes the
 * saved flag, that MissionScene labels follow the level pref, and that Next leads to gameplay by
 * way of LoadScene.
 */
using UnityEngine;
using Xunit;

// The host's scenes as the program joins them: the start, the menus, the missions screen.
public class HostTests
{
	[Fact]
	public void EverySceneRuns600FramesWithoutException()
	{
		foreach (string n in new[] { "Logo", "MainScreen", "LevelScene", "MissionScene", "LoadScene", "loading", "MyGamePlay", "LeaderBoard" })
		{
			// Each scene starts from a reset engine, so state left by one scene cannot hide a
			// failure in the next.
			Play.Fresh(1);
			string s = Play.Run("load " + n, "show", "frames 600");
			Assert.Contains("scene " + n, s);
			Assert.Equal("", Play.Errors);
		}
	}

	[Fact]
	public void SoundToggleFlipsSavedSoundFlag()
	{
		Play.Fresh(1);
		Play.Run("load MainScreen", "frames 2");
		// On fresh prefs the sound flag reads "true", and each click on the toggle flips both the
		// saved string and the toggle's value.
		Assert.Equal("true", GameData.LoadSound());
		Play.Run("click sound");
		Assert.Equal("false", GameData.LoadSound());
		Assert.False(Play.Find<UIToggle>("sound").value);
		Play.Run("click sound");
		Assert.Equal("true", GameData.LoadSound());
	}

	[Fact]
	public void MissionLabelsShowTheLevelsMissions()
	{
		// A null third entry means the level has no second mission; the ?. below makes a missing
		// mission2Label compare equal to null.
		string[][] want = {
			new[] { "1", "Reach the distance", "Reach 500 Meters. ", null },
			new[] { "11", "Reach distance with Laddus.", "Collect 200 Laddus and reach 2000 Meters.", null },
			new[] { "25", "Reach distance with Laddus.", "Reach 1500M and catch 200 Laddus.", "Reach 2500M and catch 400 Laddus." } };
		foreach (string[] w in want)
		{
			Play.Fresh(1);
			Play.Run("pref level " + w[0], "load MissionScene", "frames 2");
			Assert.Equal("Level " + w[0], Play.Find<UILabel>("levelLabel").text);
			Assert.Equal(w[1], Play.Find<UILabel>("descriptinLabel").text);
			Assert.Equal(w[2], Play.Find<UILabel>("mission1Label").text);
			Assert.Equal(w[3], Play.Find<UILabel>("mission2Label")?.text);
			Assert.Null(GameObject.Find("mission3"));
		}
	}

	[Fact]
	public void NextGoesThroughLoadSceneToGamePlay()
	{
		Play.Fresh(1);
		// Next switches to LoadScene at once and records the target scene first, so LoadScene
		// knows where to go on.
		Play.Run("pref level 1", "load MissionScene", "frames 2", "click Next");
		Assert.Equal("LoadScene", Application.loadedLevelName);
		Assert.Equal("MyGamePlay", gameDb.GetLoadScene());
		// LoadScene lasts more than 170 frames and hands over within the next 20, so between 171
		// and 190.
		Play.Run("frames 170");
		Assert.Equal("LoadScene", Application.loadedLevelName);
		string s = Play.Run("frames 20", "show");
		Assert.Contains("scene MyGamePlay", s);
		Assert.Contains("mission1gametext Text \"Reach 500 Meters. \"", s);
		Assert.Equal("", Play.Errors);
	}
}
