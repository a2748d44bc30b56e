/*
 * Tests drive one run of MyGamePlay through Play's scripted commands ("frames", "click", "key",
 * "pref") and read the results from on-screen texts, the shared GameAttribute singleton and stored
 * data. Each test begins with Start, which resets the game with seed 1, applies any extra prefs,
 * sets level 1, loads the scene and runs 600 frames. Distance readings taken before and after more
 * frames show whether the run is moving or held.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One run in MyGamePlay: distance, pause, restart, game over with the best distance, revive.
// Seed 1: the runner that does not steer dies at 79 m on a middle-lane obstacle with 6 coins.
public class RunStateTests
{
	static GameAttribute Ga { get { return GameAttribute.gameAttribute; } }

	/// <summary>
	/// Throws if the Distance text is not a plain integer.
	/// </summary>
	static int Dist() { return int.Parse(Play.Find<Text>("Distance").text); }

	static void Start(params string[] prefs)
	{
		Play.Fresh(1);
		// Extra prefs run before the scene loads, after the reset.
		Play.Run(prefs);
		Play.Run("pref level 1", "load MyGamePlay", "frames 600");
	}

	[Fact]
	public void IntrosPlayThenDistanceGrows()
	{
		Start();
		Assert.True(Ga.intro1Complete && Ga.intro2Complete);
		int d = Dist();
		Play.Run("frames 60");
		// d > 0 shows that distance already grew during Start's 600 frames.
		Assert.True(d > 0 && Dist() > d);
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void PauseButtonStopsTheRunAndResumeGoesOn()
	{
		Start();
		Play.Run("click Pause", "frames 60");
		// This reading comes 60 frames after the click, so the equal reading 60 frames later shows
		// the run stays still while paused.
		int d = Dist();
		Assert.NotNull(GameObject.Find("PauseScreen"));
		Play.Run("frames 60");
		Assert.Equal(d, Dist());
		Play.Run("click Resume", "frames 60");
		Assert.True(Dist() > d);
		Assert.Null(GameObject.Find("PauseScreen"));
	}

	[Fact]
	public void EscapeTwiceOpensAndClosesThePauseScreen()
	{
		Start();
		Play.Run("key Escape", "frames 2");
		int d = Dist();
		Assert.NotNull(GameObject.Find("PauseScreen"));
		Play.Run("frames 60");
		Assert.Equal(d, Dist());
		Play.Run("key Escape", "frames 60");
		Assert.Null(GameObject.Find("PauseScreen"));
		Assert.True(Dist() > d);
	}

	[Fact]
	public void RestartBringsDistanceAndCoinsBackToZero()
	{
		Start();
		// Pausing first keeps the coin and distance values still while they are checked.
		Play.Run("frames 200", "click Pause", "frames 1");
		Assert.True(Ga.coin > 0 && Dist() > 0);
		Play.Run("click Restart", "frames 1");
		Assert.Equal("0", Play.Find<Text>("Distance").text);
		Assert.Equal("0", Play.Find<Text>("Score").text);
		// The Player goes back to z -70, checked to one decimal place.
		Assert.Equal(-70f, GameObject.Find("Player").transform.position.z, 1);
		Play.Run("frames 600");
		Assert.True(Dist() > 0);
	}

	[Fact]
	public void GameOverShowsTheRunAndKeepsTheBestDistance()
	{
		Start("pref bestDistance 50");
		// With seed 1 the runner dies at 79 m, above the stored 50, so 79 becomes the new best.
		Play.Run("frames 600");
		Assert.Equal("6", Play.Find<Text>("CurCoins").text);
		Assert.Equal("79 M", Play.Find<Text>("CurDist").text);
		Assert.Equal(79, GameData.LoadDistance());
		// A shorter run after Retry does not lower it.
		Play.Run("click Retry", "frames 1500");
		Assert.Equal("40 M", Play.Find<Text>("CurDist").text);
		Assert.Equal("79 M", Play.Find<Text>("Best").text);
		Assert.Equal(79, GameData.LoadDistance());
	}

	[Fact]
	public void ReviveTakesTenGemsElseOpensTheAlert()
	{
		Start("pref totalGems 9");
		// Nine gems are below the ten needed, so the Alert opens and the gem count and life stay
		// unchanged.
		Play.Run("frames 600", "click Revive", "frames 1");
		Assert.NotNull(GameObject.Find("Alert"));
		Assert.Equal(9, gameDb.getTotalGems());
		Assert.True(Ga.life <= 0);
		Play.Run("pref totalGems 10", "click Revive", "frames 1");
		Assert.Equal(0, gameDb.getTotalGems());
		Assert.Null(GameObject.Find("GameoverScreen"));
		Assert.Equal(1, Ga.life);
		// The revived Player stands at z -5 and keeps the distance it had, near 79.
		Assert.Equal(-5f, GameObject.Find("Player").transform.position.z, 0);
		Assert.InRange(Dist(), 79, 81);
		Play.Run("frames 300");
		Assert.True(Dist() > 100);
	}

	[Fact]
	public void DoubleJumpPowerUpJumpsAgainInTheAir()
	{
		Start();
		Transform p = GameObject.Find("Player").transform;
		// Highest point of a jump with a second W pressed in the air, above the ground.
		float Peak()
		{
			float top = 0, ground = p.position.y;
			// The top value holds the highest point above the starting y, with W pressed at steps
			// 0 and 10.
			for (int i = 0; i < 70; i++)
			{
				Play.Run(i == 0 || i == 10 ? "key W" : "frames 1");
				top = System.Math.Max(top, p.position.y - ground);
			}
			return top;
		}
		float one = Peak();
		// After the power-up, the second W press must raise the peak by more than 0.5.
		Controller.instace.JumpDouble(10);
		Assert.True(Peak() > one + 0.5f);
	}

	[Fact]
	public void SpeedRisesEach500MetresAndDummyDistanceRestartsOnACoin()
	{
		Start();
		float v = Ga.speed;
		// At 499.9, two frames cross the 500 m step, so countAddSpeed becomes 1 and speed rises by
		// speedAdd.
		Ga.distance = 499.9f;
		Ga.dummyDistance = 40f;
		Ga.dummyCoin++;
		Play.Run("frames 2");
		Assert.Equal(1, GameController.instace.countAddSpeed);
		Assert.Equal(v + GameController.instace.speedAdd, Ga.speed);
		Assert.True(Ga.dummyDistance < 1f);
	}
}
