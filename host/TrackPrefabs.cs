// The track's section prefabs, built once: placeholder roads with ground, the end check, turn
// triggers and the level end's triggers. Setup gives BgWorld them with its inspector values.
using System.Collections.Generic;
using UnityEngine;

public static class TrackPrefabs
{
	static GameObject spawn;
	static List<GameObject> sections = new List<GameObject>();

	// Adds BgWorld, and the StyleIdSM12 it draws its strips from. The scene sets BgWorld.player.
	public static void Setup(GameObject bgWorld)
	{
		Build();
		BgWorld bw = bgWorld.AddComponent<BgWorld>();
		bw.sm12 = bgWorld.AddComponent<StyleIdSM12>();
		bw.section_Prefab = new List<GameObject>(sections);
		// The start area's ground comes first (GamePlayScene): the first section's hurdles stand
		// past z -20, where tilt steers.
		bw.startPos = new Vector3(0, 0, -36);
	}

	// GameWorld's parent and end-point markers: an empty object.
	public static GameObject SpawnPrefab()
	{
		Build();
		return spawn;
	}

	static void Build()
	{
		if (spawn) return;
		spawn = GameObject.CreatePrefab("spawn");
		sections.Clear();
		BgStyles gs = new BgStyles();
		for (int id = 0; id < gs.BgStyleObj.Length; id++)
			sections.Add(Section(id, gs.BgStyleObj[id]));
	}

	// From the start on the road's centre line, as BgStyles lays it out.
	static GameObject Section(int id, BgStyles.BgStyle s)
	{
		GameObject g = GameObject.CreatePrefab("Section" + id);
		Vector3 d = s.dirIn, o = s.dirOut, end = s.getEnd();
		int type = s.getStyleType();
		bool turn = type == BgStyles.RIGHT || type == BgStyles.LEFT;
		float len = BgStyles.LEN + (turn ? BgStyles.WID : 0f);
		BoxCollider ground = g.AddComponent<BoxCollider>();
		ground.center = d * (len / 2) - Vector3.up * 0.5f;
		ground.size = Size(d, len, 1f);
		Box(g, "SpawnCheck", "Untagged", end - o, o, 2f).AddComponent<ColliderSpawnCheck>();
		if (turn)
		{
			// Controller's turn ends on the new road's centre line through the trigger's position.
			bool right = type == BgStyles.RIGHT;
			Box(g, "Turn", right ? "wallRight" : "wallLeft", d * (BgStyles.LEN + BgStyles.WID / 2), d, 5f)
				.AddComponent<TurnItem>().turnTypeItem = right ? TurnType.RtTurn : TurnType.LtTurn;
			Box(g, "MsgAlert", "MsgAlert", end - o, o, 2f);
		}
		else if (type == BgStyles.LEVELEND)
		{
			Box(g, "cameraStop", "cameraStop", d * (BgStyles.LEN / 4), d, 2f);
			Box(g, "box", "box", d * (BgStyles.LEN * 3 / 4), d, 2f);
		}
		return g;
	}

	// A trigger across the road at pos, deep along d, 8 high.
	static GameObject Box(GameObject g, string name, string tag, Vector3 pos, Vector3 d, float deep)
	{
		GameObject t = new GameObject(name);
		t.transform.parent = g.transform;
		t.transform.localPosition = pos;
		t.tag = tag;
		BoxCollider b = t.AddComponent<BoxCollider>();
		b.isTrigger = true;
		b.center = new Vector3(0, 4, 0);
		b.size = Size(d, deep, 8f);
		return t;
	}

	// deep along d's axis, the road's width across it.
	static Vector3 Size(Vector3 d, float deep, float high)
	{
		float x = d.x * d.x;
		return new Vector3(x * deep + (1 - x) * BgStyles.WID, high, (1 - x) * deep + x * BgStyles.WID);
	}
}
