/*
 * Steps through a fixed sequence of strip styles. Each call to getSM12StyleId reads StripCnt,
 * picks a pair of style ids, then moves StripCnt on by one. Positions 1, 4 and 7 pick a random
 * pair and store the pick in prevrno, so the next position (2, 5 or 8) returns the matching
 * partner. Flags on missions.instance can swap the second id for 36 or jump ahead to the end
 * state.
 */
using UnityEngine;
using System.Collections;

public class StyleIdSM12 : MonoBehaviour {

	/// <summary>
	/// Public, so the inspector sets the starting position, and 0 starts the cycle.
	/// </summary>
	public int StripCnt;

	private int currSM1styleId;
	private int currSM2styleId;	
	private bool contPlaying;

	private int levelEnd;
	private int rno;
	private int prevrno;

	private bool firstTime = true;

	/// <summary>
	/// The same array is returned on every call, so a result that is kept is overwritten by the
	/// next call.
	/// </summary>
	private int[] ret = new int[3];

	// Use this for initialization
	void Start () {
		firstTime = true;
	}
	
	public int RndNo(int Start, int End)
	{
		// Random.Range with ints excludes End, so RndNo(0, 2) gives 0 or 1.
		return Random.Range(Start, End);
	}

	public int[] getSM12StyleId(int level) {
		if( StripCnt == 0 ) {
			currSM1styleId=0;
			currSM2styleId=1;

			if(!missions.instance.levelEndActivate && missions.instance.levelReplay){
			}
		} else if( StripCnt == 1 ) {
			rno = RndNo(0, 2);

			if(rno == 0) {
				currSM1styleId=10;
				currSM2styleId=6;
			} else if(rno == 1) {
				currSM1styleId=8;
				currSM2styleId=3;
			} else {
				currSM1styleId=8;
				currSM2styleId=3;
			}
			prevrno = rno;
		} else if( StripCnt == 2 ) {
			if(prevrno == 0) {
				currSM1styleId=11;
				currSM2styleId=0;
			} else if(prevrno == 1) {
				currSM1styleId=9;
				currSM2styleId=0;
			} else {
				currSM1styleId=9;
				currSM2styleId=0;
			}

			if(missions.instance.levelEndActivate) {
				currSM2styleId = 36;
			}
			else if(missions.instance.levelReplay) {
				// The increment below turns this into 10, so the next call returns 36 and 0.
				StripCnt = 9;
			}
		} else if( StripCnt == 3 ) {
			currSM1styleId=12;
			currSM2styleId=13;

			if(missions.instance.levelEndActivate) {
				currSM2styleId = 36;
			}
			else if(missions.instance.levelReplay) {
				StripCnt = 9;
			}
		} else if( StripCnt == 4 ) {
			rno = RndNo(0, 2);

			if(rno == 0) {
				currSM1styleId=22;
				currSM2styleId=18;
			} else if(rno == 1) {
				currSM1styleId=20;
				currSM2styleId=15;
			} else {
				currSM1styleId=20;
				currSM2styleId=15;
			}
			prevrno = rno;
		} else if( StripCnt == 5 ) {
			if(prevrno == 0) {
				currSM1styleId=23;
				currSM2styleId=12;
			} else if(prevrno == 1) {
				currSM1styleId=21;
				currSM2styleId=12;
			} else {
				currSM1styleId=21;
				currSM2styleId=12;
			}

			if(missions.instance.levelEndActivate) {
				currSM2styleId = 36;
			}
			else if(missions.instance.levelReplay) {
				StripCnt = 9;
			}
		} else if( StripCnt == 6 ) {
			currSM1styleId=24;
			currSM2styleId=25;	

			if(missions.instance.levelEndActivate) {
				currSM2styleId = 36;
			}
			else if(missions.instance.levelReplay) {
				StripCnt = 9;
			}
		} else if( StripCnt == 7 ) {
			rno = RndNo(0, 2);

			if(rno == 0) {
				currSM1styleId=34;
				currSM2styleId=30;
			} else if(rno == 1) {
				currSM1styleId=32;
				currSM2styleId=27;
			} else {
				currSM1styleId=32;
				currSM2styleId=27;
			}
			prevrno = rno;
		} else if( StripCnt == 8 ) {
			if(prevrno == 0) {
				currSM1styleId=35;
				currSM2styleId=24;
			} else if(prevrno == 1) {
				currSM1styleId=33;
				currSM2styleId=24;
			} else {
				currSM1styleId=33;
				currSM2styleId=24;
			}

			if(missions.instance.levelEndActivate) {
				currSM2styleId = 36;
			}
			else if(missions.instance.levelReplay) {
				StripCnt = 9;
			}
		} else if( StripCnt == 9 ) {
			currSM1styleId=24;
			currSM2styleId=25;	

			// With neither flag set, -1 plus the increment gives 0, which restarts the ten-call
			// cycle from 0 to 9.
			if(!missions.instance.levelEndActivate && !missions.instance.levelReplay) {
				StripCnt = -1;
			}
		} else if( StripCnt == 10 ) {
			currSM1styleId=36;
			currSM2styleId=0;
		}
		
		// Above 10 no branch matches, so later calls return the previous ids unchanged while the
		// count keeps rising.
		StripCnt++;

		ret[0] = currSM1styleId;
		ret[1] = currSM2styleId;
		ret[2] = levelEnd;

		return ret;
	}

	IEnumerator playLevelEnd() {
		yield return new WaitForSeconds(3f);
	}
}
