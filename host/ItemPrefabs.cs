// GameWorld's twelve pieces, built once, index = GameWorld's item constants: placeholders with a
// trigger box where each meets the runner. Obstacles stand on the ground (y 0); coins are laid
// 3.5 up, so their box reaches down to the ground.
using System.Collections.Generic;
using UnityEngine;

public static class ItemPrefabs
{
	static List<GameObject> items;

	public static List<GameObject> Build()
	{
		if (items == null || !items[0])
			items = new List<GameObject>
			{
				Piece("coin", "coin", Item.TypeItem.Coin, new Vector3(0, -1.75f, 0), new Vector3(1, 3.5f, 1)),
				Truck("destroytruck"),
				Animate(Truck("lifttruck"), ItemAnimateCtrl.AnimType.idle2fall, ItemAnimateCtrl.MovType.Null),
				Truck("loadtruck", Item.TypeItem.Moving_Obstacle),
				Animate(Truck("laddertruck"), ItemAnimateCtrl.AnimType.idle, ItemAnimateCtrl.MovType.fwdSlowSpeed),
				Truck("doublecontainer"),
				Animate(Truck("drillertruck"), ItemAnimateCtrl.AnimType.idle, ItemAnimateCtrl.MovType.leftRight),
				Board("fullsignboard", 5.4f),
				Board("onesideboard", 1.4f),
				Count(Piece("roadblock", "Item", Item.TypeItem.Obstacle, new Vector3(0, 0.25f, 0), new Vector3(1.4f, 0.5f, 0.5f)), "missionJump", 1.4f),
				Board("onesideboardRigth", 1.4f),
				Animate(Piece("level_end", "RhinoOnly", Item.TypeItem.Level_End, new Vector3(0, 1.5f, 0), new Vector3(1.4f, 3, 1.4f)), ItemAnimateCtrl.AnimType.idle, ItemAnimateCtrl.MovType.Null),
			};
		return new List<GameObject>(items);
	}

	static GameObject Piece(string name, string tag, Item.TypeItem type, Vector3 center, Vector3 size)
	{
		GameObject g = GameObject.CreatePrefab(name);
		g.tag = tag;
		g.AddComponent<Item>().typeItem = type;
		Box(g, center, size);
		return g;
	}

	static void Box(GameObject g, Vector3 center, Vector3 size)
	{
		BoxCollider b = g.AddComponent<BoxCollider>();
		b.isTrigger = true;
		b.center = center;
		b.size = size;
	}

	// A lane wide, too high to jump, 2 long.
	static GameObject Truck(string name, Item.TypeItem type = Item.TypeItem.Obstacle)
	{
		return Piece(name, "Item", type, new Vector3(0, 1.5f, 0), new Vector3(1.4f, 3, 2));
	}

	// Overhead: it hurts unless the runner is sliding, whatever its height.
	static GameObject Board(string name, float wide)
	{
		return Count(Piece(name, "Slide", Item.TypeItem.Obstacle, new Vector3(0, 2, 0), new Vector3(wide, 4, 0.5f)), "missionSlide", wide);
	}

	// A child trigger the runner passes through with the piece, for the missions' counters.
	static GameObject Count(GameObject g, string tag, float wide)
	{
		GameObject t = new GameObject(tag);
		t.transform.parent = g.transform;
		t.tag = tag;
		Box(t, new Vector3(0, 2, 0), new Vector3(wide, 4, 0.5f));
		return g;
	}

	// The clips ItemAnimateCtrl plays for idle and idle2fall.
	static GameObject Animate(GameObject g, ItemAnimateCtrl.AnimType a, ItemAnimateCtrl.MovType m)
	{
		Animation anim = g.AddComponent<Animation>();
		ItemAnimateCtrl c = g.AddComponent<ItemAnimateCtrl>();
		c.animType = a;
		c.movType = m;
		c.transTime = 1;
		c.idle = Clip(anim, "idle");
		c.fall = Clip(anim, "fall");
		return g;
	}

	static ItemAnimateCtrl.AnimationSet Clip(Animation a, string name)
	{
		AnimationClip c = new AnimationClip { name = name };
		a.AddClip(c, name);
		return new ItemAnimateCtrl.AnimationSet { animation = c };
	}
}
