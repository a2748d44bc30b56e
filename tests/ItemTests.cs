/*
 * Plays level 1 of MyGamePlay from a seeded start and checks what the track's items do to score,
 * life, speed and saved totals. Start resets the engine with the seed and runs a given number of
 * frames; SteerRight adds a short tilt. The helpers read world positions and HUD texts by object
 * name.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Coins, obstacles and power-ups on level 1's track. Seed 1: middle-lane coins at z -16..-8,
// a Slide board in the right lane at z 16, a truck in the middle at z 32. Seed 2: a low roadblock
// in the right lane at z -8, a truck swaying in the left lane at z -8.
public class ItemTests
{
	static GameAttribute G => GameAttribute.gameAttribute;
	/// <summary>
	/// GameObject.Find gives null for an unknown name, so a missing object fails here with a null
	/// reference rather than an assertion.
	/// </summary>
	static Vector3 Pos(string name) => GameObject.Find(name).transform.position;
	static string Txt(string name) => Play.Find<Text>(name).text;

	static void Start(int seed, int frames)
	{
		Play.Fresh(seed);
		Play.Run("pref level 1", "load MyGamePlay", "frames " + frames);
	}

	// From z -20, where tilt starts to steer, into the right lane.
	static void SteerRight(int seed, int frames)
	{
		Start(seed, frames);
		// The tilt is set back to 0 so the runner stays in the lane it reached.
		Play.Run("tilt 0.5", "frames 21", "tilt 0");
	}

	[Fact]
	public void CoinLineRaisesScoreAndTotal()
	{
		// At 60 frames a second, 720 frames is 12 s of running, enough to pass the whole
		// middle-lane coin line.
		Start(1, 720);
		Assert.Equal("6", Txt("Score"));
		Assert.Equal(6, gameDb.getTotalCoin());
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void MagnetCoinsFlyToRunnerAndCountThree()
	{
		Start(1, 620);
		Play.Run("click magnetPower", "frames 15");
		// Coin [5] of the line lies within z -16..-8 before the magnet; after 15 frames its z has
		// dropped below -8, toward the runner.
		Assert.True(Pos("coinGrp[0][0][5]").z < -8);
		Play.Run("frames 60");
		// Every magnet coin adds three, so the total stays a multiple of 3.
		Assert.True(G.coin >= 18 && G.coin % 3 == 0);
		Assert.Equal(G.coin.ToString(), Txt("Score"));
		Assert.Equal((int)G.coin, gameDb.getTotalCoin());
		Assert.Equal("true", gameDb.getMagpowerupFirstTime());
	}

	[Fact]
	public void SteeringIntoObstacleEndsRunAndCreditsCoins()
	{
		SteerRight(2, 675);
		// Life reaches 0 within 90 frames, but the game-over screen appears only some frames
		// later, within the next 40.
		Play.Run("frames 90");
		Assert.Equal(0, G.life);
		Assert.Null(GameObject.Find("GameoverScreen"));
		Play.Run("frames 40");
		Assert.NotNull(GameObject.Find("GameoverScreen"));
		Assert.True(G.coin > 0);
		Assert.Equal(G.coin.ToString(), Txt("CurCoins"));
		Assert.Equal((int)G.coin, gameDb.getLevel1Coin());
		Assert.Equal(2, PlayerPrefs.GetInt("level1Star", -1));
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void JumpOverLowObstacle()
	{
		SteerRight(2, 640);
		// The W key comes 14 frames after steering, early enough to be airborne at the roadblock
		// at z -8; z > 0 shows the runner passed it.
		Play.Run("frames 14", "key W", "frames 120");
		Assert.Equal(1, G.life);
		Assert.True(Pos("Player").z > 0);
		Assert.Equal(1, G.jumpCount);
	}

	[Fact]
	public void SlideUnderSlideBoard()
	{
		SteerRight(1, 640);
		// z > 18 means the runner came out past the board at z 16 with its life intact.
		Play.Run("frames 100", "swipe down", "frames 80");
		Assert.Equal(1, G.life);
		Assert.True(Pos("Player").z > 18);
		Assert.Equal(1, G.slideCount);
	}

	[Fact]
	public void MovingObstacleMovesAsRunnerNears()
	{
		Start(2, 570);
		// At frame 570 the truck is still at x -1.8; 60 frames later it has swayed below -2.5.
		Assert.Equal(-1.8f, Pos("Item[0][6][0]").x, 2);
		Play.Run("frames 60");
		Assert.True(Pos("Item[0][6][0]").x < -2.5f);
	}

	[Fact]
	public void ShieldPassesObstacleWithShakeOnly()
	{
		Start(1, 620);
		// The shield costs 400 coins: 450 saved leaves 50.
		Play.Run("pref shieldFirstTime true", "pref totalCoin 450", "click shieldPower");
		Assert.Equal(50, gameDb.getTotalCoin());
		float shake = 0;
		for (int i = 0; i < 300 && Pos("Player").z < 34; i++)
		{
			Play.Run("frames 1");
			// The camera is taken to sit 3 units above the runner, so any other gap is counted as
			// shake.
			shake = System.Math.Max(shake, System.Math.Abs(Pos("Main Camera").y - Pos("Player").y - 3));
		}
		Assert.True(Pos("Player").z >= 34);
		Assert.Equal(1, G.life);
		Assert.True(shake > 0.05f);
	}

	[Fact]
	public void SlowLowersSpeedForItsTime()
	{
		Start(1, 620);
		Play.Run("pref slowFirstTime true", "pref totalCoin 600", "click slowPower");
		Assert.Equal(0, gameDb.getTotalCoin());
		Play.Run("frames 1");
		float z = Pos("Player").z;
		Play.Run("frames 60");
		// At speed 9, 60 frames of 1/60 s each cover about 9 units, hence the 8.5 to 9.5 range.
		Assert.Equal(9, G.speed);
		Assert.InRange(Pos("Player").z - z, 8.5f, 9.5f);
		// After another 1200 frames, 20 s, the speed is back to 12.
		Play.Run("frames 1200");
		Assert.Equal(12, G.speed);
	}
}
