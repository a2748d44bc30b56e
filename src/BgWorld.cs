using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Lays the track: strips of two background sections from StyleIdSM12, one after the other along
/// the heading the road has reached, and has GameWorld lay each section's hurdles and coins. The
/// runner entering the newest section's ColliderSpawnCheck asks for the next strip.
/// </summary>
public class BgWorld : MonoBehaviour {

	public static BgWorld instance;

	public int currlevel;
	public GameObject player;
	public BgStyles gs = new BgStyles();
	public int currSM1styleId;
	public int currSM2styleId;

	/// <summary>
	/// Section prefabs by style id, where the first section starts, and the strip sequence.
	/// </summary>
	public List<GameObject> section_Prefab = new List<GameObject>();
	public Vector3 startPos;
	public StyleIdSM12 sm12;

	// The next section's start; the sections of the strip being left (0, 1) and of the newest (2, 3).
	private Vector3 endPos;
	private GameObject[] sec = new GameObject[4];
	private bool resetSeen;

	void Awake () {
		instance = this;
	}

	IEnumerator Start () {
		currlevel = gameDb.getLevel ();
		// GameWorld sets its instance in its own Start.
		yield return null;
		Restart ();
	}

	void Update () {
		// A restart or a revive puts the runner back on the first strip: the track starts again.
		bool r = GameAttribute.gameAttribute.hurdlesReset;
		if (r && !resetSeen) {
			Restart ();
		}
		resetSeen = r;
	}

	void Restart () {
		NullObjects ();
		sm12.StripCnt = 0;
		endPos = startPos;
		NextStrip ();
	}

	public void SpawnCheck (GameObject section) {
		if (section == sec[3]) {
			NextStrip ();
		}
	}

	void NextStrip () {
		int[] ids = sm12.getSM12StyleId (currlevel);
		for (int i = 0; i < 2; i++) {
			if (sec[i] != null) {
				Destroy (sec[i]);
			}
			sec[i] = sec[i + 2];
		}
		// A fork's left branch ends elsewhere along x: Controller says how far.
		if (Controller.instace.changeEpPos) {
			endPos.x += Controller.instace.epPosXoff;
			Controller.instace.changeEpPos = false;
		}
		currSM1styleId = ids[0];
		currSM2styleId = ids[1];
		GameWorld.instance.introPosSM1 = Place (2, ids[0]);
		GameWorld.instance.introPosSM2 = Place (3, ids[1]);
		GameWorld.instance.startIntroSM1 = true;
		GameWorld.instance.startIntroSM2 = true;
	}

	Vector3 Place (int i, int id) {
		Vector3 p = endPos;
		sec[i] = (GameObject)Instantiate (section_Prefab[id], p, Quaternion.identity);
		endPos = p + gs.BgStyleObj[id].getEnd ();
		return p;
	}

	public void NullObjects () {
		for (int i = 0; i < sec.Length; i++) {
			if (sec[i] != null) {
				Destroy (sec[i]);
			}
			sec[i] = null;
		}
	}
}
