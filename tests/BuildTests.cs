/*
 * Checks two of the build's own classes directly, without loading a scene: the angles
 * CalculateAngle gives for screen drags, and the hurdle layouts GameStyles builds in
 * initHurdlesStyles. The assembly attribute below turns off parallel tests for every test class,
 * because the scene tests share the engine's static state, such as PlayerPrefs and the player
 * loop.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the build's own classes give the jobs that rest on them.
public class BuildTests
{
	[Fact]
	public void DragAnglesFallOnTheSidesTheSwipeBranchesTest()
	{
		Vector3 o = new Vector3(640, 360, 0);
		// Right and left drags both give 0, so the angle alone does not tell which way a drag went
		// along x.
		Assert.Equal(0f, CalculateAngle.GetAngle(o, o + new Vector3(100, 0, 0)), 3);
		Assert.Equal(0f, CalculateAngle.GetAngle(o, o + new Vector3(-100, 0, 0)), 3);
		// A near-vertical drag gives an angle of 45 or more only when dx and dy have the same
		// sign; with opposite signs, as at (4, -100) or (-4, 100), it is -45 or less.
		Assert.True(CalculateAngle.GetAngle(o, o + new Vector3(4, 100, 0)) >= 45f);
		Assert.True(CalculateAngle.GetAngle(o, o + new Vector3(4, -100, 0)) <= -45f);
		Assert.True(CalculateAngle.GetAngle(o, o + new Vector3(-4, 100, 0)) <= -45f);
		Assert.Equal(45f, CalculateAngle.GetAngle(o, o + new Vector3(100, 100, 0)), 3);
		Assert.Equal(-45f, CalculateAngle.GetAngle(o, o + new Vector3(-100, 100, 0)), 3);
	}

	[Fact]
	public void GameStylesLayoutsReadBackPerColumn()
	{
		GameStyles gs = new GameStyles();
		gs.initHurdlesStyles();
		// Checks the layout count, then per-column reads: column 2 of LEVELENDHDL has two entries,
		// the first at z offset 0.5 turned 180 about y, the second unturned.
		Assert.Equal(39, gs.StyleObj.Length);
		BaseStyleHurdles end = gs.StyleObj[GameStyles.LEVELENDHDL];
		Assert.Equal(2, end.getNumChars(2));
		Assert.Equal(new[] { 2, 4, GameStyles.HardStyle_11, 4 }, end.getChars(2, 0));
		Assert.Equal(new Vector3(0f, 0f, 0.5f), end.getOff(2, 0));
		Assert.Equal(180f, end.getAng(2, 0).y);
		Assert.Equal(Vector3.zero, end.getAng(2, 1));
		BaseStyleHurdles one = gs.StyleObj[1];
		Assert.Equal(1, one.getStyleName());
		// Columns are read in the order 0, 2, 1, 3, 4, so the expected counts follow that order.
		Assert.Equal(new[] { 2, 6, 0, 0, 2 }, new[] { one.getNumChars(0), one.getNumChars(2), one.getNumChars(1), one.getNumChars(3), one.getNumChars(4) });
		Assert.Equal(new[] { 4, 9, GameStyles.EasyStyle_10, 4 }, one.getChars(4, 1));
		Assert.Equal(new[] { 2, 11, 0, 4 }, one.getChars(2, 5));
		Assert.Equal(0, gs.StyleObj[GameStyles.EMPTYHDL].getNumChars(2));
	}
}
