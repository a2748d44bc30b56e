/*
 * Drives the menu scenes through Play's commands: the logo sequence, MainScreen's panels and
 * character carousel, the mission screen's exits, and the loading screens' timing and bars. Each
 * test starts with Play.Fresh(1), so prefs are blank. Presence is judged by GameObject.Find on a
 * name, timing by frame counts at 60 frames a second. The last test builds Composition directly,
 * where the stub screen of 1280x720 sets the numbers.
 */
using UnityEngine;
using Xunit;

// The menu scenes' jobs and their small components, run through the host's scenes.
public class MenuTests
{
	static bool On(string name) { return GameObject.Find(name) != null; }
	static string Scene() { return Application.loadedLevelName; }

	[Fact]
	public void LogoSwapsThenShowsLoadingAndOpensMainScreen()
	{
		Play.Fresh(1);
		// Logo1 shows for the first 60 frames and Logo2 replaces it on frame 61.
		Play.Run("load Logo", "frames 60");
		Assert.True(On("Logo1") && !On("Logo2"));
		Assert.Equal(60, Application.targetFrameRate);
		// The reference is kept because MainScreen replaces this scene, after which timeManager
		// can no longer be found by name.
		GameObject loading = Play.Find<timeManager>("timeManager").Loading;
		Play.Run("frames 1");
		Assert.True(!On("Logo1") && On("Logo2"));
		// Logo2 holds another 60 frames, and MainScreen loads on the frame after.
		Play.Run("frames 60");
		Assert.Equal("Logo", Scene());
		Play.Run("frames 1");
		Assert.Equal("MainScreen", Scene());
		Assert.True(loading.active);
	}

	[Fact]
	public void NickNameShowsPlaceholderUntilSaved()
	{
		Play.Fresh(1);
		Play.Run("load MainScreen", "frames 1");
		Assert.Equal("You[nickname]", Play.Find<UILabel>("nickName").text);
		// The pref is set before the scene reloads, so the label shows the saved name.
		Play.Run("pref SaveNickName Ann", "load MainScreen", "frames 1");
		Assert.Equal("You[Ann]", Play.Find<UILabel>("nickName").text);
	}

	[Fact]
	public void MenuCharacterWalksBetweenItsBoundsAndWaits()
	{
		Play.Fresh(1);
		Play.Run("load MainScreen", "frames 120");
		Transform t = GameObject.Find("menuCharacter").transform;
		Animation a = t.GetComponent<Animation>();
		// At frame 120 the character is idle near x 1, by frame 550 it walks between the bounds,
		// and by 650 it waits near x -1.2.
		Assert.InRange(t.position.x, 1f, 1.02f);
		Assert.True(a.IsPlaying("idle1"));
		Play.Run("frames 430");
		Assert.InRange(t.position.x, -1.2f, 0.9f);
		Assert.True(a.IsPlaying("walk"));
		Play.Run("frames 100");
		Assert.InRange(t.position.x, -1.22f, -1.2f);
		Assert.True(a.IsPlaying("idle2"));
	}

	[Fact]
	public void MainOpensAndClosesTheAnalyticsSession()
	{
		Play.Fresh(1);
		Assert.Contains("FlurryAgent onStartSession", Play.Run("load MainScreen", "frames 1"));
		Assert.Contains("FlurryAgent onEndSession", Play.Run("load LevelScene"));
	}

	[Fact]
	public void InfoClickShowsAndHidesThePanels()
	{
		Play.Fresh(1);
		Play.Run("load MainScreen", "frames 1", "click Info");
		Assert.True(On("InfoPanel") && !On("MenuPanel"));
		Play.Run("click InfoClose");
		Assert.True(!On("InfoPanel") && On("MenuPanel"));
	}

	[Fact]
	public void MissionScreenBackAndEscapeGoToLevelScene()
	{
		Play.Fresh(1);
		Play.Run("load MissionScene", "frames 1");
		Assert.Equal("true", GameData.LoadTutorial());
		Play.Run("click Back");
		Assert.Equal("LevelScene", Scene());
		// With the tutorial pref off, Escape leaves the scene just as Back does.
		Play.Run("pref tutorial false", "load MissionScene", "frames 1", "key Escape");
		Assert.Equal("LevelScene", Scene());
	}

	[Fact]
	public void BoostNextOpensLoadingThatGoesToTheRecordedScene()
	{
		Play.Fresh(1);
		// The target scene is written after MissionScene loads, so the loading scene reads this
		// value and not an earlier one.
		Play.Run("load MissionScene", "frames 1", "pref loadScene MainScreen", "click BoostNext");
		Assert.Equal("loading", Scene());
		Play.Run("frames 180");
		Assert.Equal("loading", Scene());
		Play.Run("frames 1");
		Assert.Equal("MainScreen", Scene());
	}

	[Fact]
	public void LoadingBarsLoopAndSpinner()
	{
		Play.Fresh(1);
		Play.Run("load LoadScene");
		UISlider p1 = Play.Find<UISlider>("pbar1"), p2 = Play.Find<UISlider>("pbar2");
		int loops = 0;
		for (int i = 0; i < 70; i++)
		{
			float before = p2.value;
			Play.Run("frames 1");
			// The second bar stays 0.1 ahead of the first on every frame; a drop in its value
			// marks a wrap back to the start.
			Assert.Equal(0.1f, p2.value - p1.value, 3);
			if (p2.value < before) loops++;
		}
		Assert.Equal(2, loops);
		// The spinner turns 5 degrees a frame the negative way: 70 × 5 = 350, so z reads 360 - 350
		// = 10.
		Assert.Equal(360f - 70 * 5 % 360, GameObject.Find("pgbar").transform.eulerAngles.z, 2);
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void SwipesChangeTheCharacterAndStopAtTheEnds()
	{
		Play.Fresh(1);
		// A right swipe on the first character leaves the choice at 0, and three left swipes stop
		// at 2, so the choice never goes past either end.
		Play.Run("load MainScreen", "frames 1", "swipe right", "frames 60");
		Assert.Equal(0, PlayerPrefs.GetInt("animals"));
		Play.Run("swipe left", "frames 60", "swipe left", "frames 60", "swipe left", "frames 60");
		Assert.Equal(2, PlayerPrefs.GetInt("animals"));
		Assert.Equal(2f, GameObject.Find("animal2").transform.localPosition.x, 3);
		Assert.Equal(0f, GameObject.Find("hero2").transform.position.x, 3);
		// Going back to 1 centres hero1 at x 0 and moves hero2 out to x 3.5.
		Play.Run("swipe right", "frames 60");
		Assert.Equal(1, PlayerPrefs.GetInt("animals"));
		Assert.Equal(2f, GameObject.Find("animal1").transform.localPosition.x, 3);
		Assert.Equal(0f, GameObject.Find("hero1").transform.position.x, 3);
		Assert.Equal(3.5f, GameObject.Find("hero2").transform.position.x, 3);
	}

	[Fact]
	public void MainScreenComponentsDoTheirWork()
	{
		Play.Fresh(1);
		string o = Play.Run("load MainScreen", "frames 1");
		// Line endings are normalised, so the order of the explode calls is checked on any
		// platform.
		Assert.Contains("MeshExploder Explode Rock\nMeshExploder nullObjs Rock\nMeshExploder Explode Leaves", o.Replace("\r", ""));
		Assert.False(On("Rock") || On("Tree") || On("Leaves"));
		Assert.Same(Play.Find<Tunnel>("Tunnel"), Tunnel.instance);
		Camera v = Play.Find<Camera>("ViewportCamera");
		Assert.Equal(0.403f, v.rect.x, 3);
		Assert.Equal(0.173f, v.rect.height, 3);
		Assert.Equal(v.rect.height, v.orthographicSize);
		// OnDrawGizmos is called directly; it leaves the gizmo colour white and the sphere radius
		// 0.1.
		Play.Find<PointSelection>("Props").OnDrawGizmos();
		Assert.Equal(Color.white, Gizmos.color);
		Assert.Equal(0.1f, Gizmos.sphereRadius);
		ItemRotate coin = Play.Find<ItemRotate>("Coin");
		coin.PlayCoin();
		Assert.True(coin.GetComponent<Animation>().IsPlaying("CoinAnimation"));
		coin.Reset();
		Assert.False(coin.GetComponent<Animation>().IsPlaying("CoinAnimation"));
		GameObject.Find("Fader").SendMessage("FadeCompleted");
		// 119 frames after FadeCompleted, Sparkle and Hint are shown; Sparkle goes on the next
		// frame and Hint 180 frames later, and R or the Reload button brings Hint back.
		Play.Run("frames 119");
		Assert.True(On("Sparkle") && On("Hint") && !On("Fader"));
		Assert.Equal(330f, GameObject.Find("Globe").transform.eulerAngles.y, 1);
		Play.Run("frames 1");
		Assert.False(On("Sparkle"));
		Play.Run("frames 180");
		Assert.False(On("Hint"));
		Play.Run("key R", "frames 1");
		Assert.True(On("Hint"));
		Play.Run("frames 300", "gui Reload", "frames 1");
		Assert.True(On("Hint"));
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void CompositionPlacesByPercentOrAbsolute()
	{
		Composition c = new Composition();
		// With the 1280x720 stub screen, PER takes a percentage (25% of 1280 is 320, 25% of 720 is
		// 180), and ABS truncates to whole pixels (25.7 gives 25, 7.9 gives 7).
		Assert.Equal(320, c.calcX(25, "PER"));
		Assert.Equal(25, c.calcX(25.7f, "ABS"));
		Assert.Equal(25, c.calcX(50, "other"));
		Assert.Equal(180, c.calcY(25, "PER"));
		Assert.Equal(640, c.calcW(50, "PER"));
		Assert.Equal(7, c.calcH(7.9f, "ABS"));
	}
}
