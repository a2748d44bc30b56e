using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The missions of a level in MyGamePlay, seed 1. Shield power-ups (20 s each, bought through
// `pref shieldBoost`) keep the runner alive over the hurdles it does not steer round.
public class MissionTests
{
	static GameAttribute Ga { get { return GameAttribute.gameAttribute; } }

	static string Hud() { return Play.Find<Text>("missionStus").text; }

	static void Start(int level, params string[] prefs)
	{
		Play.Fresh(1);
		Play.Run(prefs);
		Play.Run("pref shieldBoost 9", "pref level " + level, "load MyGamePlay", "frames 600");
	}

	// Runs frames until done, at most max.
	static void Until(System.Func<bool> done, int max)
	{
		for (int i = 0; i < max && !done(); i++) Play.Run("frames 1");
	}

	[Fact]
	public void Level1_500MetresBringTheLevelEndAndItsScreen()
	{
		Start(1, "pref sound true");
		Assert.Equal("M1:(22/500)", Hud());
		// A mission level 1 does not have reads as done.
		Assert.True(!Play.Find<Toggle>("mission1game").isOn && Play.Find<Toggle>("mission2game").isOn);
		Play.Run("click Shield", "frames 1100", "click Shield");
		Until(() => missions.instance.Mission1Complete, 1500);
		Assert.InRange(Ga.distance, 500f, 500.5f);
		Play.Run("frames 10");
		Assert.Equal("M1:(500/500)", Hud());
		Assert.True(Play.Find<Toggle>("mission1game").isOn);
		Assert.Equal("You Completed 1/1 missions", GameControl.gc.MissionCompStatus.text);
		Assert.Equal(2, gameDb.getFinalLevel());
		Play.Run("frames 300", "click Shield", "frames 800");
		// The level-end section came; the runner passed its cameraStop and box.
		Assert.Equal(454f, Play.Find<Transform>("Section36(Clone)").position.z);
		Assert.True(Play.Find<Transform>("Player").position.z > Play.Find<Transform>("box").position.z);
		Assert.True(Play.Find<AudioSource>("Level_End_Start").isPlaying);
		Play.Run("click back");
		Assert.NotNull(GameObject.Find("LevelEndScreen"));
		Assert.Equal("You Completed 1/1 missions", Play.Find<Text>("MissionCompStatus").text);
		int coin = (int)Ga.coin;
		Assert.True(coin > 0);
		Assert.Equal(coin.ToString(), Play.Find<Text>("CurCoins1").text);
		Assert.Equal(coin, gameDb.getLevel1Coin());
		Assert.Equal(coin, gameDb.getTotalCoin());
		// Under 500 coins: no score star; three missions read done.
		Assert.Equal(3, PlayerPrefs.GetInt("level1Star"));
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void GameOverStarsReadTheLevelsOwnCoinStore()
	{
		// Other levels' stores are full; only level 6's own 600 coins earn a score star.
		foreach (int level in new[] { 6, 13, 15, 19, 24, 25 })
		{
			Start(level, "pref level3Coin 99999", "pref level4Coin 99999", "pref level5Coin 99999", "pref level9Coin 99999", "pref level6Coin 600");
			Until(() => GameObject.Find("GameoverScreen") != null, 3000);
			missions m = missions.instance;
			int done = (m.Mission1Complete ? 1 : 0) + (m.Mission2Complete ? 1 : 0) + (m.Mission3Complete ? 1 : 0);
			Assert.Equal((level == 6 ? 600 : 0) + (int)Ga.coin, PlayerPrefs.GetInt("level" + level + "Coin"));
			Assert.Equal(level == 6 ? 1 : 0, PlayerPrefs.GetInt("level" + level + "Star") - done);
		}
	}

	[Fact]
	public void Level2_CountsCoins()
	{
		Start(2);
		Play.Run("click Shield", "frames 1100", "click Shield");
		Assert.Equal("M1:(" + (int)Ga.coin + "/75)", Hud());
		Assert.False(missions.instance.Mission1Complete);
		Until(() => missions.instance.Mission1Complete, 1000);
		Assert.Equal(75f, Ga.coin);
		Assert.True(missions.instance.levelEndActivate);
	}

	[Fact]
	public void Level7_CountsSlides()
	{
		// Left lane past z -20, then a slide under the first board (z 0).
		Start(7);
		Play.Run("frames 36", "tilt -0.5", "frames 21", "tilt 0", "frames 55", "key S", "frames 40");
		Assert.Equal(1f, Ga.slideCount);
		Assert.Equal(1, Ga.life);
		Assert.Equal("M1:(1/30)", Hud());
	}

	[Fact]
	public void Level25_BothPartsOfEachMission()
	{
		Start(25);
		Play.Run("click Shield");
		Ga.coin = 250;
		Ga.distance = 1490;
		Play.Run("frames 30");
		Assert.False(missions.instance.Mission1Complete);
		Play.Run("frames 40");
		Assert.True(missions.instance.Mission1Complete);
		Assert.StartsWith("M1:(200/200), M2:(2", Hud());
		Ga.distance = 2600;
		Play.Run("frames 10");
		Assert.False(missions.instance.Mission2Complete);
		Ga.coin = 400;
		Play.Run("frames 10");
		Assert.True(missions.instance.Mission2Complete && missions.instance.levelEndActivate);
		Assert.Equal("M1:(200/200), M2:(400/400)", Hud());
	}

	[Fact]
	public void ReplayBringsTheLevelEndSooner()
	{
		// Level 5 done before: the end section comes with its mission not met, one section earlier
		// than level 1's end (z 454) after its mission.
		Start(5, "pref finalLevel 6");
		Play.Run("click Shield", "frames 1100", "click Shield", "frames 1000");
		Until(() => GameObject.Find("Section36(Clone)"), 400);
		Assert.False(missions.instance.Mission1Complete);
		Assert.Equal(358f, Play.Find<Transform>("Section36(Clone)").position.z);
	}

	[Fact]
	public void Level10DoneUnlocksTheSecondCharacter()
	{
		Start(10);
		Play.Run("click Shield", "frames 10", "click Shield", "frames 10");
		Assert.Equal("You Completed 2/2 missions", GameControl.gc.MissionCompStatus.text);
		Assert.Equal(11, gameDb.getFinalLevel());
		Assert.Equal("true", gameDb.getLevel10());
		Play.Run("load MainScreen", "frames 5");
		Assert.Equal(0f, Play.Find<Transform>("hero1").position.x);
		Assert.Equal(-100f, Play.Find<Transform>("hero0").position.x);
	}
}
