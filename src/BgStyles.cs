using UnityEngine;

/// <summary>
/// The background style table: one entry per section id 0-36 that StyleIdSM12 returns. A section
/// starts on the road's centre line with its ground top at y 0 and runs LEN along its heading; a
/// turn section adds a WID square beyond that, where the road turns, and goes on from its far side.
/// </summary>
public class BgStyles {

	public const float LEN = 96f;
	public const float WID = 10f;

	public const int STRAIGHT = 0, RIGHT = 1, LEFT = 2, LEVELEND = 3;

	public class BgStyle {
		private int styleType;
		private int hurdleDir;
		public Vector3 dirIn;
		public Vector3 dirOut;

		public BgStyle(int type, int dir, Vector3 dIn, Vector3 dOut) {
			styleType = type;
			hurdleDir = dir;
			dirIn = dIn;
			dirOut = dOut;
		}

		public int getStyleType() { return styleType; }

		/// <summary>
		/// GameWorld lays the hurdles along z for 4 (and 8, 9, 330), along +x for 2 (and 13),
		/// along -x for 1 (and 7). A turn section's hurdles lie on its road before the turn.
		/// </summary>
		public int getHurdleDir() { return hurdleDir; }

		// GameWorld gets each section's start as its position, so hurdles need no offset, either side.
		public Vector3 getHurdleOff() { return Vector3.zero; }
		public Vector3 getHurdleOff(int side) { return Vector3.zero; }

		/// <summary>
		/// Where the next section starts, from this one's start.
		/// </summary>
		public Vector3 getEnd() {
			if (styleType == RIGHT || styleType == LEFT)
				return dirIn * (LEN + WID / 2) + dirOut * (WID / 2);
			return dirIn * LEN;
		}
	}

	public BgStyle[] BgStyleObj = new BgStyle[37];

	public BgStyles() {
		Vector3 z = Vector3.forward, r = Vector3.right, l = Vector3.left;
		for (int i = 0; i < 36; i++) {
			BgStyleObj[i] = new BgStyle(STRAIGHT, 4, z, z);
		}
		// StyleIdSM12 brings a turn with the sections after it: 10, 22, 34 turn right onto +x, 6,
		// 18, 30 run along it, 11, 23, 35 turn left back onto z; 8, 20, 32 turn left onto -x, 3,
		// 15, 27 run along it, 9, 21, 33 turn right back. Every strip ends heading z.
		for (int b = 0; b <= 24; b += 12) {
			BgStyleObj[b + 10] = new BgStyle(RIGHT, 8, z, r);
			BgStyleObj[b + 6] = new BgStyle(STRAIGHT, 2, r, r);
			BgStyleObj[b + 11] = new BgStyle(LEFT, 13, r, z);
			BgStyleObj[b + 8] = new BgStyle(LEFT, 9, z, l);
			BgStyleObj[b + 3] = new BgStyle(STRAIGHT, 1, l, l);
			BgStyleObj[b + 9] = new BgStyle(RIGHT, 7, l, z);
		}
		// 330 has GameWorld lay its empty style on the level end.
		BgStyleObj[36] = new BgStyle(LEVELEND, 330, z, z);
	}
}
