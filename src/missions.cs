/*
 * Tracks the current level's missions during a run and, once every one is met, marks the level
 * finished and saves progress. Each frame, Update calls check, which compares the run's numbers
 * from GameAttribute and the saved total coin against the level's target fields and the kind
 * table. It then sets completion flags that it finds by field name through reflection. Controller
 * turns counting on with checkMissionStatus(true); resetMission clears the level's flags and the
 * run state, and counting then waits for that call again.
 */
using UnityEngine;
using System.Reflection;

/// <summary>
/// The missions of the level being played (BgWorld.currlevel), from missionManager's texts, counted
/// with what missionStatus shows. When all of them are done the level end is brought and the
/// progress saved.
/// </summary>
public class missions : MonoBehaviour {

	public static missions instance;

	// Targets. Levels 1-20 have one mission, 21-30 two; the third is never used.
	public int level1Mission1 = 500, level1Mission2, level1Mission3;
	public int level2Mission1 = 75, level2Mission2, level2Mission3;
	public int level3Mission1 = 100, level3Mission2, level3Mission3;
	public int level4Mission1 = 500, level4Mission2, level4Mission3;
	public int level5Mission1 = 1000, level5Mission2, level5Mission3;
	public int level6Mission1 = 100, level6Mission2, level6Mission3;
	public int level7Mission1 = 30, level7Mission2, level7Mission3;
	public int level8Mission1 = 200, level8Mission2, level8Mission3;
	public int level9Mission1 = 2, level9Mission2, level9Mission3;
	public int level10Mission1 = 2, level10Mission2, level10Mission3;
	public int level11Mission1 = 200, level11Mission2, level11Mission3;
	public int level12Mission1 = 300, level12Mission2, level12Mission3;
	public int level13Mission1 = 200, level13Mission2, level13Mission3;
	public int level14Mission1 = 250, level14Mission2, level14Mission3;
	public int level15Mission1 = 30, level15Mission2, level15Mission3;
	public int level16Mission1 = 3, level16Mission2, level16Mission3;
	public int level17Mission1 = 2500, level17Mission2, level17Mission3;
	public int level18Mission1 = 1200, level18Mission2, level18Mission3;
	public int level19Mission1 = 40, level19Mission2, level19Mission3;
	public int level20Mission1 = 60, level20Mission2, level20Mission3;
	public int level21Mission1 = 2, level21Mission2 = 4, level21Mission3;
	public int level22Mission1 = 3000, level22Mission2 = 4000, level22Mission3;
	public int level23Mission1 = 6, level23Mission2 = 8, level23Mission3;
	public int level24Mission1 = 3500, level24Mission2 = 4500, level24Mission3;
	public int level25Mission1 = 200, level25Mission2 = 400, level25Mission3;
	public int level26Mission1 = 50, level26Mission2 = 100, level26Mission3;
	public int level27Mission1 = 5000, level27Mission2 = 10000, level27Mission3;
	public int level28Mission1 = 75, level28Mission2 = 150, level28Mission3;
	public int level29Mission1 = 500, level29Mission2 = 1000, level29Mission3;
	public int level30Mission1 = 500, level30Mission2 = 1000, level30Mission3;

	// Done in this run; only the level being played is set.
	public bool level1FstMissionComplete, level1SndMissionComplete, level1TrdMissionComplete;
	public bool level2FstMissionComplete, level2SndMissionComplete, level2TrdMissionComplete;
	public bool level3FstMissionComplete, level3SndMissionComplete, level3TrdMissionComplete;
	public bool level4FstMissionComplete, level4SndMissionComplete, level4TrdMissionComplete;
	public bool level5FstMissionComplete, level5SndMissionComplete, level5TrdMissionComplete;
	public bool level6FstMissionComplete, level6SndMissionComplete, level6TrdMissionComplete;
	public bool level7FstMissionComplete, level7SndMissionComplete, level7TrdMissionComplete;
	public bool level8FstMissionComplete, level8SndMissionComplete, level8TrdMissionComplete;
	public bool level9FstMissionComplete, level9SndMissionComplete, level9TrdMissionComplete;
	public bool level10FstMissionComplete, level10SndMissionComplete, level10TrdMissionComplete;
	public bool level11FstMissionComplete, level11SndMissionComplete, level11TrdMissionComplete;
	public bool level12FstMissionComplete, level12SndMissionComplete, level12TrdMissionComplete;
	public bool level13FstMissionComplete, level13SndMissionComplete, level13TrdMissionComplete;
	public bool level14FstMissionComplete, level14SndMissionComplete, level14TrdMissionComplete;
	public bool level15FstMissionComplete, level15SndMissionComplete, level15TrdMissionComplete;
	public bool level16FstMissionComplete, level16SndMissionComplete, level16TrdMissionComplete;
	public bool level17FstMissionComplete, level17SndMissionComplete, level17TrdMissionComplete;
	public bool level18FstMissionComplete, level18SndMissionComplete, level18TrdMissionComplete;
	public bool level19FstMissionComplete, level19SndMissionComplete, level19TrdMissionComplete;
	public bool level20FstMissionComplete, level20SndMissionComplete, level20TrdMissionComplete;
	public bool level21FstMissionComplete, level21SndMissionComplete, level21TrdMissionComplete;
	public bool level22FstMissionComplete, level22SndMissionComplete, level22TrdMissionComplete;
	public bool level23FstMissionComplete, level23SndMissionComplete, level23TrdMissionComplete;
	public bool level24FstMissionComplete, level24SndMissionComplete, level24TrdMissionComplete;
	public bool level25FstMissionComplete, level25SndMissionComplete, level25TrdMissionComplete;
	public bool level26FstMissionComplete, level26SndMissionComplete, level26TrdMissionComplete;
	public bool level27FstMissionComplete, level27SndMissionComplete, level27TrdMissionComplete;
	public bool level28FstMissionComplete, level28SndMissionComplete, level28TrdMissionComplete;
	public bool level29FstMissionComplete, level29SndMissionComplete, level29TrdMissionComplete;
	public bool level30FstMissionComplete, level30SndMissionComplete, level30TrdMissionComplete;

	public bool levelEndActivate;
	public bool megaHeadStartUsed;
	public int nutroPowerCnt;

	int reviveCnt;
	int coinSpent;
	/// <summary>
	/// check runs only while introDone is true and levelDone is false. levelDone stops the save at
	/// the end of check from repeating every frame after the level is finished.
	/// </summary>
	bool introDone;
	bool levelDone;

	/// <summary>
	/// Indexes into the val array built in check, whose order must match. DIST reads distance, COIN
	/// the run's coin, NOCOIN dummyDistance and TOTAL the saved total coin, followed by the slide,
	/// jump, magnet, shield and slow counts.
	/// </summary>
	const int DIST = 0, COIN = 1, NOCOIN = 2, TOTAL = 3, SLIDE = 4, JUMP = 5, MAGNET = 6, SHIELD = 7, SLOW = 8;

	/// <summary>
	/// Per level: what its missions count, then the distance mission 1 and 2 also need: above 0
	/// "and reach" it, below 0 "within" it.
	/// </summary>
	static readonly int[,] kind = { {0,0,0},
		{DIST,0,0}, {COIN,0,0}, {COIN,1200,0}, {NOCOIN,0,0}, {TOTAL,0,0},
		{COIN,-2000,0}, {SLIDE,0,0}, {COIN,0,0}, {MAGNET,0,0}, {SHIELD,0,0},
		{COIN,2000,0}, {COIN,0,0}, {COIN,2500,0}, {COIN,-2500,0}, {JUMP,0,0},
		{SHIELD,0,0}, {TOTAL,0,0}, {NOCOIN,0,0}, {SLIDE,0,0}, {SLIDE,0,0},
		{SLOW,0,0}, {DIST,0,0}, {MAGNET,0,0}, {DIST,0,0}, {COIN,1500,2500},
		{JUMP,0,0}, {TOTAL,0,0}, {SLIDE,0,0}, {COIN,0,0}, {COIN,-2000,-4000} };

	static readonly string[] ord = { "Fst", "Snd", "Trd" };

	void Awake () {
		instance = this;
	}

	void Update () {
		check ();
	}

	// The screens and stars read these. A mission the level does not have reads as done.
	public bool Mission1Complete { get { return complete (0); } }
	public bool Mission2Complete { get { return complete (1); } }
	public bool Mission3Complete { get { return complete (2); } }

	/// <summary>
	/// A level completed before (the saved final level is past it).
	/// </summary>
	public bool levelReplay { get { return gameDb.getFinalLevel () > BgWorld.instance.currlevel; } }

	/// <summary>
	/// Controller calls this with true when the intro ends: the missions count from then on.
	/// </summary>
	public void checkMissionStatus (bool start) {
		// false stops counting. true checks at once, without waiting for the next Update, so a
		// mission already met when the intro ends is set in this call.
		introDone = start;
		check ();
	}

	public void resetMission () {
		int l = BgWorld.instance.currlevel;
		// The range test sits in the loop condition, so a level outside 1..30 touches no flag but
		// still has the run state below cleared; other levels' flags are left as they were.
		for (int m = 0; m < 3 && l >= 1 && l <= 30; m++) {
			flag (l, m).SetValue (this, false);
		}
		levelEndActivate = levelDone = introDone = megaHeadStartUsed = false;
		nutroPowerCnt = reviveCnt = coinSpent = 0;
	}

	public void updateReviveCnt () {
		reviveCnt++;
	}

	public void updateCoinSpent (int coin) {
		coinSpent += coin;
	}

	/// <summary>
	/// Decides how many missions check loops over and which indexes complete reports as done
	/// without looking; kind's third column is read only for levels above 20.
	/// </summary>
	int count (int l) {
		return l <= 20 ? 1 : 2;
	}

	/// <summary>
	/// Builds the field name from level and index: level 7, index 1 gives
	/// "level7SndMissionComplete". Renaming a flag field makes GetField return null, and the
	/// GetValue or SetValue that follows then throws.
	/// </summary>
	FieldInfo flag (int l, int m) {
		return typeof(missions).GetField ("level" + l + ord[m] + "MissionComplete");
	}

	bool done (int l, int m) {
		return (bool)flag (l, m).GetValue (this);
	}

	bool complete (int m) {
		int l = BgWorld.instance.currlevel;
		// Outside 1..30, every Mission property reads false, even for missions that level would
		// not have.
		if (l < 1 || l > 30) {
			return false;
		}
		return m >= count (l) || done (l, m);
	}

	void check () {
		if (!introDone || levelDone) {
			return;
		}
		GameAttribute g = GameAttribute.gameAttribute;
		int l = BgWorld.instance.currlevel;
		if (!g.isPlaying || g.pause || l < 1 || l > 30) {
			return;
		}
		// Each entry is cast to int before comparing, so a distance of 1199.9 counts as 1199 and
		// misses a 1200 target.
		float[] val = { g.distance, g.coin, g.dummyDistance, gameDb.getTotalCoin (), g.slideCount, g.jumpCount, g.magCount, g.shieldCount, g.slowCount };
		int dist = (int)g.distance;
		bool all = true;
		for (int m = 0; m < count (l); m++) {
			int tgt = (int)typeof(missions).GetField ("level" + l + "Mission" + (m + 1)).GetValue (this);
			// Row l gives the counted value and the distance rule. For level 25, {COIN,1500,2500}
			// with targets 200 and 400 needs 200 coin at a distance of at least 1500, then 400
			// coin at 2500 or more. Level 6, {COIN,-2000,0}, needs 100 coin while distance is
			// still at most 2000.
			int d = kind[l, m + 1];
			// A flag is only ever set here, never cleared, so a "within" mission met at distance
			// 1800 stays done after the run passes 2000.
			if ((int)val[kind[l, 0]] >= tgt && (d == 0 || (d > 0 ? dist >= d : dist <= -d))) {
				flag (l, m).SetValue (this, true);
			}
			// Reads the flag after the possible set, so a mission met this frame counts toward all
			// in the same frame.
			all &= done (l, m);
		}
		if (all) {
			levelDone = true;
			levelEndActivate = true;
			// Raises the saved final level only when it is not already past this one: finishing
			// level 3 with 10 stored leaves 10, while 0 or 3 stored becomes 4.
			if (gameDb.getFinalLevel () <= l) {
				gameDb.setFinalLevel (l + 1);
			}
			if (l == 10) {
				gameDb.setLevel10 ("true");
			} else if (l == 20) {
				gameDb.setLevel20 ("true");
			}
		}
	}
}
