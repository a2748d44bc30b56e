using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One obstacle layout. Entries are kept per column, the column being the lane (0-4); each entry
/// is {lane, slot, piece, side} with its offset and angle, read back in the order added.
/// </summary>
public class BaseStyleHurdles {

	int styleName;
	List<int[]>[] chars = new List<int[]>[5];
	List<Vector3>[] offs = new List<Vector3>[5];
	List<Vector3>[] angs = new List<Vector3>[5];

	public BaseStyleHurdles(){
		for (int c = 0; c < 5; c++) {
			chars[c] = new List<int[]>();
			offs[c] = new List<Vector3>();
			angs[c] = new List<Vector3>();
		}
	}

	public void setStyleName(int name){ styleName = name; }
	public int getStyleName(){ return styleName; }

	public void addChars(int lane, int slot, int piece, int side, Vector3 off, Vector3 ang){
		chars[lane].Add(new int[] { lane, slot, piece, side });
		offs[lane].Add(off);
		angs[lane].Add(ang);
	}

	public int getNumChars(int col){ return chars[col].Count; }
	public int[] getChars(int col, int i){ return chars[col][i]; }
	public Vector3 getOff(int col, int i){ return offs[col][i]; }
	public Vector3 getAng(int col, int i){ return angs[col][i]; }
}
