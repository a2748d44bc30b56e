using System;
using System.Globalization;
using UnityEngine;
using Xunit;

// The track in MyGamePlay: strips of sections from StyleIdSM12 with GameWorld's hurdles and coins
// on them, turns, the camera, praise popups, the track laid anew on revive. Seed 1: strip 1 is the
// right turn 10 with 6 along +x, strip 2 the left turn 11 back onto z with 0.
public class TrackTests
{
	static Controller C { get { return Controller.instace; } }
	static BgWorld Bw { get { return BgWorld.instance; } }
	static Vector3 P { get { return C.transform.position; } }
	static float Yaw { get { return MathF.Round(C.transform.eulerAngles.y); } }

	static void Start(int level)
	{
		Play.Fresh(1);
		Play.Run("pref level " + level, "load MyGamePlay", "frames 600");
	}

	// Real play until done: tilts into the lane whose nearest truck ahead is farthest, slides under
	// boards and jumps roadblocks met in its lane.
	static void Drive(Func<bool> done, int most = 3000)
	{
		for (int n = 0; n < most && !done(); n++)
		{
			Vector3 f = Quaternion.Euler(0, MathF.Round(Yaw / 90) * 90, 0) * Vector3.forward;
			float me = Side(P, f), t;
			float[] near = { 99, 99, 99 };
			string act = "frames 1";
			foreach (Item it in UnityEngine.Object.FindObjectsOfType<Item>())
			{
				Vector3 d = it.transform.position - P;
				float ahead = d.x * f.x + d.z * f.z, s = Side(it.transform.position, f);
				if (it.tag == "coin" || ahead < -1 || ahead > 30 || Math.Abs(d.y) > 5) continue;
				BoxCollider b = it.GetComponent<BoxCollider>();
				ItemAnimateCtrl a = it.GetComponent<ItemAnimateCtrl>();
				float w = b.size.x / 2 + 0.6f + (a != null && a.movType == ItemAnimateCtrl.MovType.leftRight ? 2 : 0);
				bool over = it.tag == "Slide" || b.size.y < 1;
				for (int i = 0; i < 3; i++)
					if (!over && Math.Abs(Lane(i) - s) < w) near[i] = Math.Min(near[i], ahead);
				if (over && Math.Abs(me - s) < w && ahead > 0.5f && ahead < 4) act = it.tag == "Slide" ? "key S" : "key W";
			}
			int best = 0;
			for (int i = 1; i < 3; i++)
				if (near[i] > near[best] || near[i] == near[best] && Math.Abs(Lane(i) - me) < Math.Abs(Lane(best) - me)) best = i;
			t = Math.Clamp((Lane(best) - me) * 0.8f, -1, 1);
			Play.Run("tilt " + (Math.Abs(t) < 0.08f ? 0 : t).ToString(CultureInfo.InvariantCulture), act);
		}
		Play.Run("tilt 0");
	}

	static float Lane(int i) { return i * 1.75f - 1.75f; }

	// Across the road from the middle lane, to the runner's right when it heads along f.
	static float Side(Vector3 p, Vector3 f) { return p.x * f.z - p.z * f.x - C.posMiddleRef * (f.z - f.x); }

	static Vector3 Sec(int id) { return GameObject.Find("Section" + id + "(Clone)").transform.position; }

	// Every hurdle and coin laid by section machine sm stands in a lane of the section that starts
	// at s and runs along d.
	static void OnRoad(int sm, Vector3 s, Vector3 d)
	{
		int n = 0;
		foreach (Item it in UnityEngine.Object.FindObjectsOfType<Item>())
		{
			Vector3 o = it.transform.position - s;
			if (it.name.Split('[')[1] != sm + "]" || o.y < -50) continue;
			Assert.InRange(o.x * d.x + o.z * d.z, 0, 101);
			Assert.InRange(Math.Abs(o.x * d.z - o.z * d.x), 0, 2);
			Assert.InRange(o.y, 0, 5);
			n++;
		}
		Assert.True(n > 5);
	}

	[Fact]
	public void StripsAppearAheadWithHurdlesOnThem()
	{
		Start(1);
		Assert.Equal((0, 1), (Bw.currSM1styleId, Bw.currSM2styleId));
		Assert.Equal(new Vector3(0, 0, -36), Sec(0));
		Assert.Equal(new Vector3(0, 0, 60), Sec(1));
		OnRoad(0, Sec(0), Vector3.forward);
		OnRoad(1, Sec(1), Vector3.forward);
		Drive(() => Bw.currSM1styleId != 0);
		Assert.Equal((10, 6), (Bw.currSM1styleId, Bw.currSM2styleId));
		Assert.InRange(P.z, 150, 156);
		Play.Run("frames 30");
		Assert.Equal(new Vector3(0, 0, 156), Sec(10));
		Assert.Equal(new Vector3(5, 0, 257), Sec(6));
		OnRoad(0, Sec(10), Vector3.forward);
		OnRoad(1, Sec(6), Vector3.right);
		Assert.Equal("", Play.Errors);
	}

	[Fact]
	public void TurnsTakeTheNewHeadingWithItsLanesAndTheCameraFollows()
	{
		Start(1);
		Drive(() => Yaw == 90 && !C.turnCol);
		Assert.Equal(257f, C.posMiddleRef);
		Assert.Equal(257f, P.z, 1);
		float x = P.x;
		// Tilting right moves the runner to -z, its right; tilting back brings it to the middle.
		Play.Run("tilt 0.5", "frames 21");
		Assert.Equal(257 - 1.75f, P.z, 1);
		Play.Run("tilt -0.5", "frames 21", "tilt 0", "frames 10");
		Assert.Equal(257f, P.z, 1);
		Assert.True(P.x > x + 10);
		Vector3 cam = Camera.main.transform.position;
		Assert.Equal(P.x - 6, cam.x, 1);
		Assert.Equal(P.z, cam.z, 1);
		Assert.True(cam.y > P.y + 2);
		Drive(() => Yaw == 0 && !C.turnCol);
		Assert.Equal(202f, C.posMiddleRef, 1);
		float z = P.z;
		Drive(() => false, 120);
		Assert.True(P.z > z + 20);
		Assert.Equal(1, GameAttribute.gameAttribute.life);
	}

	[Fact]
	public void PraisePopupAtATurnFromLevelFour()
	{
		Start(4);
		Func<bool> popup = () => Array.Exists(new[] { "Good_Job", "Wow", "Nice", "Super", "Great_escape" },
			n => GameObject.Find(n + "(Clone)") != null);
		Drive(popup, 2000);
		Assert.True(popup());
		Assert.InRange(P.z, 250, 262);
	}

	[Fact]
	public void ReviveLaysTheTrackAnewFromTheFirstStrip()
	{
		Start(1);
		Drive(() => Bw.currSM1styleId == 10);
		Play.Run("frames 600");
		Assert.True(GameAttribute.gameAttribute.life <= 0);
		Play.Run("pref totalGems 10", "click Revive", "frames 30");
		Assert.Null(GameObject.Find("Section10(Clone)"));
		Assert.Equal(new Vector3(0, 0, -36), Sec(0));
		Assert.Equal(new Vector3(0, 0, 60), Sec(1));
		Assert.Equal((0, 1), (Bw.currSM1styleId, Bw.currSM2styleId));
		OnRoad(0, Sec(0), Vector3.forward);
	}
}
