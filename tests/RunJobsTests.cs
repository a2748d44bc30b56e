using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Jobs of a run in MyGamePlay: free coins, stored boosts, leaving a run, sound.
// Seed 1: the runner that does not steer dies near frame 1000 (79 m, 6 coins).
public class RunJobsTests
{
	static GameAttribute Ga { get { return GameAttribute.gameAttribute; } }

	static string Txt(string name) { return Play.Find<Text>(name).text; }

	static string Start(params string[] prefs)
	{
		Play.Fresh(1);
		Play.Run(prefs);
		return Play.Run("pref level 1", "load MyGamePlay", "frames 600");
	}

	[Fact]
	public void FreeCoinAdsPayWhenShownAndAdFreeGetsNoInterstitial()
	{
		// Game over shows no interstitial that was never created: nothing paid.
		string s = Start() + Play.Run("frames 500");
		int t = gameDb.getTotalCoin();
		Assert.Contains("AdMobPluginInterstitial showIntestitialAd", s);
		s = Play.Run("click Free20Coins", "frames 2");
		Assert.Contains("AdMobPluginInterstitial CreateIntestitialAd", s);
		Assert.Equal(t + 20, gameDb.getTotalCoin());
		s = Play.Run("click Free50Coins", "frames 2");
		Assert.Contains("AdmobPluginVideo CreateIntestitialAd YOUR_VIDEO_AD_UNIT_ID\nAdmobPluginVideo showIntestitialAd", s.Replace("\r", ""));
		Assert.Equal(t + 70, gameDb.getTotalCoin());
		// The video took the request: the interstitial loaded by Retry is not shown.
		s = Play.Run("click Retry", "frames 2");
		Assert.DoesNotContain("AdMobPluginInterstitial showIntestitialAd", s);
		Assert.Equal(t + 70, gameDb.getTotalCoin());
		s = Start("pref adFree true") + Play.Run("click Pause", "click Resume", "frames 500");
		Assert.Equal("79 M", Txt("CurDist"));
		Assert.DoesNotContain("Intestitial", s);
	}

	[Fact]
	public void BoostButtonsSpendSavedCountsAndHeadStartsAreSpentAtRestart()
	{
		Start("pref shieldBoost 1", "pref nutropowerBoost 1", "pref slowMotionBoost 1");
		Assert.Equal("1", Txt("shieldPowCount"));
		Play.Run("click Shield", "click Shield");
		Assert.Equal("0", Txt("shieldPowCount"));
		Assert.Equal(0, gameDb.getshieldBoost());
		Assert.Equal(1, Ga.shieldCount);
		Assert.Equal(15f, Ga.speed);
		Play.Run("click Nutro", "frames 1");
		Assert.Equal("0", Txt("NutroCount"));
		Assert.Equal(1, gameDb.getNutropowerBoostLocal());
		Assert.Equal(16f, Ga.speed);
		Assert.Null(GameObject.Find("Hero"));
		Play.Run("click Slow");
		Assert.Equal("0", Txt("SlowPowCount"));
		Assert.Equal(0, gameDb.getSlowMotionBoost());
		Assert.Equal(Ga.starterSpeed - 3, Ga.speed);
		// Mega first, then the plain one; each restart spends one and the runner sprints hidden.
		// Counts saved mid-run are read on resume.
		Play.Run("pref tutorial false", "pref megaheadstartBoost 1", "pref headstartBoost 1", "click Pause", "click Resume");
		Play.Run("click Pause", "click Restart", "frames 1");
		Assert.Equal(0, gameDb.getMegaheadstartBoost());
		Assert.Equal(1, gameDb.getHeadstartBoost());
		Play.Run("click Pause", "click Restart", "frames 1");
		Assert.Equal(0, gameDb.getHeadstartBoost());
		Assert.Null(GameObject.Find("Hero"));
		Assert.Equal(16f, Ga.speed);
		Play.Run("click Pause", "click Restart", "frames 1");
		Assert.NotNull(GameObject.Find("Hero"));
	}

	[Fact]
	public void LeavingSavesPlayTimeAndCreditsOnlyAPausedRun()
	{
		// From pause: the running coins are credited, then LoadScene goes on to MainScreen.
		Start();
		Play.Run("frames 200", "click Pause", "click home");
		Assert.Equal(6, PlayerPrefs.GetInt("level1Coin"));
		Assert.Equal("13", PlayerPrefs.GetString("startSec"));
		Assert.Equal("LoadScene", Application.loadedLevelName);
		Play.Run("frames 400");
		Assert.Equal("MainScreen", Application.loadedLevelName);
		// After game over (already credited): nothing more.
		Start();
		Play.Run("frames 500", "click level");
		Assert.Equal(6, PlayerPrefs.GetInt("level1Coin"));
		Assert.Equal("LevelScene", gameDb.GetLoadScene());
		Start();
		Play.Run("frames 500", "click LeaderBoard");
		Assert.Equal(6, PlayerPrefs.GetInt("level1Coin"));
		Assert.Equal("LeaderBoard", Application.loadedLevelName);
		Start();
		Play.Run("frames 200", "click Pause", "click PauseQuit", "click Yes", "frames 400");
		Assert.Equal(6, PlayerPrefs.GetInt("level1Coin"));
		Assert.Equal("LevelScene", Application.loadedLevelName);
		// A restart from pause: the next run's game over credits it, and home adds nothing more.
		Play.Fresh(2);
		Play.Run("pref level 1", "load MyGamePlay", "frames 700", "click Pause", "click Restart", "frames 2000");
		int c = PlayerPrefs.GetInt("level1Coin");
		Assert.True(c > 0);
		Play.Run("click home");
		Assert.Equal(c, PlayerPrefs.GetInt("level1Coin"));
	}

	[Fact]
	public void SoundSwitchGrandIntroAndDeathSound()
	{
		Play.Fresh(1);
		Play.Run("pref sound true", "pref level 1", "load MyGamePlay", "frames 100");
		SoundManager sm = SoundManager.instance;
		Assert.True(sm.grandIntro.isPlaying && sm.grandIntroPlaying);
		Assert.False(sm.bgmSound.isPlaying);
		Play.Run("frames 600");
		Assert.False(sm.grandIntro.isPlaying || sm.grandIntroPlaying);
		Assert.True(sm.bgmSound.isPlaying);
		Play.Run("click Pause", "frames 1", "click sound");
		Assert.Equal("false", Controller.instace.soundEnable);
		Assert.Equal("false", sm.soundEnable);
		Assert.Equal("false", GameData.LoadSound());
		string s = Play.Run("click Resume", "frames 400");
		Assert.Equal("79 M", Txt("CurDist"));
		Assert.DoesNotContain("PlayClipAtPoint", s);
		s = Start("pref sound true") + Play.Run("frames 500");
		Assert.Contains("PlayClipAtPoint Game_Over", s);
	}

	[Fact]
	public void LevelBackStopsTheFirstPlayingLevelEndSound()
	{
		// Level 5's mission (1000 total coins) is done at once; shields carry the runner to the end.
		Play.Fresh(1);
		Play.Run("pref sound true", "pref totalCoin 1000", "pref shieldBoost 3", "pref level 5", "load MyGamePlay", "frames 600");
		Play.Run("click Shield", "frames 1100", "click Shield", "frames 1100", "click Shield", "frames 200");
		SoundManager sm = SoundManager.instance;
		Assert.NotNull(GameObject.Find("back"));
		Assert.True(sm.Level_End_Start.isPlaying);
		Assert.False(sm.bgmSound.isPlaying);
		// No script plays sounds 1-5: played here as the level-end scene would.
		sm.Level_EndSound2.Play();
		sm.Level_EndSound3.Play();
		Play.Run("click back");
		Assert.False(sm.Level_EndSound2.isPlaying);
		Assert.True(sm.Level_EndSound3.isPlaying);
		Assert.NotNull(GameObject.Find("LevelEndScreen"));
	}
}
