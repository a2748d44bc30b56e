/*
 * Builds a fixed table of hurdle styles. initHurdlesStyles allocates a 39-slot array of
 * BaseStyleHurdles and fills each slot named by an integer constant: first a name id, then a list
 * of entries added through addChars. Constants 1–36 index three bands of twelve styles, 38 indexes
 * a level-end style, and 37 gets no entries. The Vector3 fields off and ang carry values from one
 * statement to the next, so the order of statements inside the method matters. The method must run
 * before other code reads StyleObj through these constants, and each run replaces the whole array.
 */
using UnityEngine;

/// <summary>
/// The component defines no Unity message methods, so nothing here runs by itself; StyleObj is
/// built only when a caller invokes initHurdlesStyles.
/// </summary>
public class GameStyles : MonoBehaviour {
	//contain an array of different gaming styles which further inturn an array of gaming hurdles
	public const int EasyStyle_1 = 1;
	public const int EasyStyle_2 = 2;
	public const int EasyStyle_3 = 3;
	public const int EasyStyle_4 = 4;
	public const int EasyStyle_5 = 5;
	public const int EasyStyle_6 = 6;
	public const int EasyStyle_7 = 7;
	public const int EasyStyle_8 = 8;
	public const int EasyStyle_9 = 9;
	public const int EasyStyle_10 = 10;
	public const int EasyStyle_11 = 11;
	public const int EasyStyle_12 = 12;
	/// <summary>
	/// The medium band continues directly after EasyStyle_12, so a constant's value shows its band:
	/// 13–24 here.
	/// </summary>
	public const int MediumStyle_1 = 13;
	public const int MediumStyle_2 = 14;
	public const int MediumStyle_3 = 15;
	public const int MediumStyle_4 = 16;
	public const int MediumStyle_5 = 17;
	public const int MediumStyle_6 = 18;
	public const int MediumStyle_7 = 19;
	public const int MediumStyle_8 = 20;
	public const int MediumStyle_9 = 21;
	public const int MediumStyle_10 = 22;
	public const int MediumStyle_11 = 23;
	public const int MediumStyle_12 = 24;
	/// <summary>
	/// The hard band takes 25–36, ending just below the two special indexes that follow.
	/// </summary>
	public const int HardStyle_1 = 25;
	public const int HardStyle_2 = 26;
	public const int HardStyle_3 = 27;
	public const int HardStyle_4 = 28;
	public const int HardStyle_5 = 29;
	public const int HardStyle_6 = 30;
	public const int HardStyle_7 = 31;
	public const int HardStyle_8 = 32;
	public const int HardStyle_9 = 33;
	public const int HardStyle_10 = 34;
	public const int HardStyle_11 = 35;
	public const int HardStyle_12 = 36;

	/// <summary>
	/// EMPTYHDL (37) gets an object in the allocation loop but no setStyleName or addChars call, so
	/// its slot holds only what the BaseStyleHurdles constructor sets up.
	/// </summary>
	public const int EMPTYHDL = 37;
	/// <summary>
	/// LEVELENDHDL (38) is the largest constant, which fixes the array length at 38 + 1 = 39.
	/// </summary>
	public const int LEVELENDHDL = 38;
	
	/// <summary>
	/// Array length used by initHurdlesStyles; it starts at 0 and is assigned only inside that
	/// method.
	/// </summary>
	int TotalnoOfStyles = 0;

	/// <summary>
	/// Position offset passed as the fifth addChars argument of the level-end style's first entry.
	/// As a field it keeps its last assigned value between statements and between calls.
	/// </summary>
	Vector3 off = Vector3.zero;
	/// <summary>
	/// Rotation passed as the last addChars argument of every entry except the closing ones. Each
	/// assignment in this file sets it to (0, 180, 0). It starts as Vector3.zero, so a call that
	/// read it before the first assignment would get a zero rotation.
	/// </summary>
	Vector3 ang = Vector3.zero;

	/// <summary>
	/// One BaseStyleHurdles per index, addressed by the constants above. The array is public and is
	/// replaced wholesale each time initHurdlesStyles runs.
	/// </summary>
	public BaseStyleHurdles[] StyleObj;
	
	/// <summary>
	/// Every block below follows one pattern: setStyleName, always with 1, so the name id does not
	/// tell styles apart; then the addChars entries that do; then a closing entry. Blocks write
	/// only to their own slot, except through the shared off and ang fields.
	/// </summary>
	public void initHurdlesStyles(){
		// Must stay at least LEVELENDHDL + 1. A style constant above 38 added without raising this
		// makes the StyleObj[...] indexing below throw IndexOutOfRangeException.
		TotalnoOfStyles = 39;//this should be the total no of Styles

		// A new array is made on every call, so entries from an earlier call are not carried over
		// and addChars never appends to an old list.
		StyleObj = new BaseStyleHurdles[TotalnoOfStyles];
		// Each slot, 0 and EMPTYHDL included, gets its own object before any block configures it,
		// so no two styles share entry lists.
		for (int _m = 0; _m < TotalnoOfStyles;_m++) {
			StyleObj[_m] = new BaseStyleHurdles();
		}

		// The level-end style is built first, and its ang assignment is what the EasyStyle_1
		// entries rely on. Its first call is the only one in the method that passes off as the
		// fifth argument, with off = (0, 0, 0.5); every other call passes GD.ZERO there.
		StyleObj[LEVELENDHDL].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, 0.5f);	StyleObj[LEVELENDHDL].addChars(2 , 4, 35, 4,  off, ang);	StyleObj[LEVELENDHDL].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
		// EasyStyle_1 sets no ang of its own. Its entries take (0, 180, 0) from the level-end
		// statement above, so moving that statement after this block would give them Vector3.zero
		// instead.
		StyleObj[EasyStyle_1].setStyleName(1);
																// The second argument runs from 2 to 11 in every
																// call.
																StyleObj[EasyStyle_1].addChars(2 , 2, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(4 , 3, 4, 4, GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(2, 4, 43, 4, GD.ZERO, ang);
																// Two entries here share second argument 4, (2, 4,
																// 43) and (0, 4, 30), and differ in the first
																// argument. Across the whole method the first
																// argument is only ever 0, 2 or 4, and the fourth is
																// always 4.
																StyleObj[EasyStyle_1].addChars(0 , 4, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(2 , 5, 51, 4, GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(2, 6, 13, 4, GD.ZERO, ang);
																StyleObj[EasyStyle_1].addChars(0 , 8, 25, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(4 , 9, 10, 4, GD.ZERO, ang);
																// Every populated style, the level-end one included,
																// ends with this same closing entry. It is the only
																// form of call with third argument 0 and GD.ZERO in
																// both Vector3 positions.
																StyleObj[EasyStyle_1].addChars(2 , 10, 44, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_1].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		// Shares (2, 2, 42), (2, 4, 43), (2, 5, 51) and (2, 10, 44) with EasyStyle_1. Third
		// argument 51 appears only in these two styles.
		StyleObj[EasyStyle_2].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_2].addChars(2, 2, 42, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(4, 3, 16, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(2, 4, 43, 4, GD.ZERO, ang);
																StyleObj[EasyStyle_2].addChars(0, 4, 7, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(2, 5, 51, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(2, 6, 22, 4, GD.ZERO, ang);
																StyleObj[EasyStyle_2].addChars(4, 9, 30, 4, GD.ZERO, ang);
																// Two entries share both first and second arguments,
																// (2, 10, 44) and (2, 10, 23), and differ only in
																// the third. Each call adds its own entry.
																StyleObj[EasyStyle_2].addChars(2, 10, 44, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(2, 10, 23, 4, GD.ZERO, ang);	StyleObj[EasyStyle_2].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
		

		StyleObj[EasyStyle_3].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_3].addChars(2 , 2, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_3].addChars(4 , 3, 19, 4, GD.ZERO, ang);
																StyleObj[EasyStyle_3].addChars(0 , 4, 36, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_3].addChars(2 , 6, 22, 4, GD.ZERO, ang);
																// Entries are added in the order written, which here
																// puts second argument 9 before 8; the calls are not
																// sorted by that argument.
																StyleObj[EasyStyle_3].addChars(4 , 9, 37, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_3].addChars(4 , 8, 30, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_3].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_3].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
	
		

		// This first entry reads ang before the block reassigns it in the following statement. It
		// gets the value left by the EasyStyle_3 block, and since both are (0, 180, 0), every
		// EasyStyle_4 entry ends up with the same rotation.
		StyleObj[EasyStyle_4].setStyleName(1);	off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_4].addChars(4 , 2, 42, 4,  GD.ZERO, ang);
																// This is the second entry at second argument 2 in
																// this style, after (4, 2, 42), so the style opens
																// with two entries at 2.
																ang = new Vector3(0f, 180f, 0f);	StyleObj[EasyStyle_4].addChars(2 , 2, 44, 4,  GD.ZERO, ang);	
																StyleObj[EasyStyle_4].addChars(2 , 5, 7, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_4].addChars(0 , 7, 36, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_4].addChars(0 , 9, 31, 4, GD.ZERO, ang);	StyleObj[EasyStyle_4].addChars(2 , 10, 13, 4, GD.ZERO, ang);
																StyleObj[EasyStyle_4].addChars(2 , 11, 0, 4,  GD.ZERO, GD.ZERO);


		StyleObj[EasyStyle_5].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_5].addChars(0, 2, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(2 , 3, 22, 4, GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(2 , 4, 40, 4,  GD.ZERO, ang);
																// Third-argument values can repeat within one style:
																// 42 appears at second arguments 2 and 6, and 30 at
																// 5 and 9.
																StyleObj[EasyStyle_5].addChars(2 , 5, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(4 , 6, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(0 , 8, 25, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_5].addChars(4 , 9, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_5].addChars(2 , 11, 0, 4,   GD.ZERO, GD.ZERO);


		// On this one line the (4, 7, 41) entry is added before (4, 6, 28), another case where
		// written order does not follow the second argument.
		StyleObj[EasyStyle_6].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_6].addChars(2,2, 42, 4, GD.ZERO, ang);	StyleObj[EasyStyle_6].addChars(0 , 4, 25, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_6].addChars(0 , 5, 40, 4, GD.ZERO, ang);	StyleObj[EasyStyle_6].addChars(4 , 7, 41, 4, GD.ZERO, ang);	StyleObj[EasyStyle_6].addChars(4 , 6, 28, 4,  GD.ZERO, ang);
																// ang is set again to the value it already holds, so
																// entries after this statement get the same rotation
																// as those before it.
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[EasyStyle_6].addChars(2 , 8, 16, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_6].addChars(4 , 9, 43, 4, GD.ZERO, ang);				StyleObj[EasyStyle_6].addChars(2 , 10, 30, 4, GD.ZERO, ang);		StyleObj[EasyStyle_6].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[EasyStyle_7].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[EasyStyle_7].addChars(0,2, 42, 4, GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(2 , 4, 36, 4,  GD.ZERO, ang);
																// Hurdle 38 is passed here at step 10, alongside
																// another step-10 entry below.
																StyleObj[EasyStyle_7].addChars(2,6, 16, 4, GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(2 , 10, 38, 4, GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(2 , 9, 31, 4, GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(4 , 8, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																// Taken by second argument, this style's written
																// order is 2, 3, 4, 6, 10, 9, 8, 10, then the
																// closing 11.
																StyleObj[EasyStyle_7].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_7].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// EasyStyle_8 and EasyStyle_9 share their first six entries exactly. This style then adds
		// (2, 9, 16) and (0, 10, 4), where EasyStyle_9 adds (2, 8, 16) and (2, 10, 22).
		StyleObj[EasyStyle_8].setStyleName(1);ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_8].addChars(0,3, 40, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[EasyStyle_8].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_8].addChars(2 , 4, 36, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_8].addChars(4 , 4, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);	StyleObj[EasyStyle_8].addChars(4 , 6, 41, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_8].addChars(2 , 6, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_8].addChars(2 , 9, 16, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_8].addChars(0 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_8].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// The opening entries shared with EasyStyle_8 are written out again here, so a change to
		// them has to be made in both blocks.
		StyleObj[EasyStyle_9].setStyleName(1);ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_9].addChars(0,3, 40, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[EasyStyle_9].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_9].addChars(2 , 4, 36, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_9].addChars(4 , 4, 28, 4,  GD.ZERO, ang);
															   	ang = new Vector3(0f, 180f, 0f);	StyleObj[EasyStyle_9].addChars(4 , 6, 41, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_9].addChars(2 , 6, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_9].addChars(2 , 8, 16, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_9].addChars(2 , 10, 22, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_9].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		StyleObj[EasyStyle_10].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[EasyStyle_10].addChars(0,2, 13, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_10].addChars(2 , 3, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_10].addChars(2 , 5, 7, 4,  GD.ZERO, ang);
																// (2, 11, 40) is added ahead of (2, 10, 22) and the
																// closing entry, so this style has two entries at
																// second argument 11: third argument 40 and the
																// closing 0.
																StyleObj[EasyStyle_10].addChars(4 , 7, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_10].addChars(2 , 11, 40, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_10].addChars(2 , 10, 22, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_10].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
	
		

		// Matches MediumStyle_2 entry for entry, except the first entry's third argument: 30 here
		// and 42 there.
		StyleObj[EasyStyle_11].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_11].addChars(0,2, 30, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_11].addChars(2 , 3, 10, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_11].addChars(0 , 5, 42, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_11].addChars(4 , 6, 16, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_11].addChars(0 , 8, 25, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_11].addChars(4 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_11].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_11].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		// Identical, call for call, to MediumStyle_3. The two are still separate objects, so
		// editing one block leaves the other unchanged.
		StyleObj[EasyStyle_12].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[EasyStyle_12].addChars(2 , 3, 7, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_12].addChars(4 , 5, 42, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_12].addChars(0 , 6, 30, 4,  GD.ZERO, ang);
																// ang is reassigned partway through the line to the
																// value it already holds, so entries on either side
																// of it get the same rotation.
																StyleObj[EasyStyle_12].addChars(4 , 7, 28, 4,  GD.ZERO, ang);	ang = new Vector3(0f, 180f, 0f);	StyleObj[EasyStyle_12].addChars(2 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[EasyStyle_12].addChars(2 , 10, 43, 4,  GD.ZERO, ang);
																StyleObj[EasyStyle_12].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Builds on EasyStyle_10's list: the first entry's third argument becomes 42, an extra (0,
		// 7, 25) entry is added, and the same (2, 11, 40) before (2, 10, 22) order is kept.
		StyleObj[MediumStyle_1].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_1].addChars(0,2, 42, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_1].addChars(2 , 3, 42, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_1].addChars(2 , 5, 7, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_1].addChars(4 , 7, 30, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_1].addChars(0 , 7, 25, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_1].addChars(2 , 11, 40, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_1].addChars(2 , 10, 22, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_1].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[MediumStyle_2].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[MediumStyle_2].addChars(0,2, 42, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_2].addChars(2 , 3, 10, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_2].addChars(0 , 5, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_2].addChars(4 , 6, 16, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_2].addChars(0 , 8, 25, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_2].addChars(4 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_2].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_2].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		// Same entries as EasyStyle_12; both blocks have to be edited if the two are to stay
		// alike.
		StyleObj[MediumStyle_3].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[MediumStyle_3].addChars(2 , 3, 7, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_3].addChars(4 , 5, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_3].addChars(0 , 6, 30, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_3].addChars(4 , 7, 28, 4,  GD.ZERO, ang);	ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_3].addChars(2 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_3].addChars(2 , 10, 43, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_3].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[MediumStyle_4].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																// Two entries share second argument 3, with first
																// arguments 2 and 4.
																off = new Vector3(0f, 0f, 0.5f);	StyleObj[MediumStyle_4].addChars(0,2, 42, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(4 , 3, 32, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(4 , 5, 43, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(2 , 7, 33, 4,  GD.ZERO, ang);
																// (0, 9, 40) is added before (0, 7, 25) and (4, 7,
																// 28), so second arguments drop back from 9 to 7
																// here.
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_4].addChars(0,9, 40, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(0 , 7, 25, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(4 , 7, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_4].addChars(2 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_4].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		StyleObj[MediumStyle_5].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);off = new Vector3(0f, 0f, 0.5f);
																StyleObj[MediumStyle_5].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_5].addChars(0 , 3, 31, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_5].addChars(4 , 5, 43, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_5].addChars(2 , 7, 33, 4,  GD.ZERO, ang);
																// On this line second arguments 8, 7 and 6 are added
																// in descending order.
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_5].addChars(0,8, 40, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_5].addChars(0 , 7, 25, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_5].addChars(4 , 6, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_5].addChars(2 , 10, 22, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_5].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Shares five entries with MediumStyle_5: (2, 3, 30), (0, 3, 31), (4, 5, 43), (2, 7, 33)
		// and (4, 6, 28). It adds an opening (4, 2, 42) and uses (2, 7, 36) and (2, 10, 10) where
		// MediumStyle_5 has (0, 8, 40), (0, 7, 25) and (2, 10, 22).
		StyleObj[MediumStyle_6].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);off = new Vector3(0f, 0f, 0.5f);	StyleObj[MediumStyle_6].addChars(4,2, 42, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_6].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_6].addChars(0 , 3, 31, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_6].addChars(4 , 5, 43, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_6].addChars(2 , 7, 33, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[MediumStyle_6].addChars(2 , 7, 36, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_6].addChars(4 , 6, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_6].addChars(2 , 10, 10, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_6].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[MediumStyle_7].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);off = new Vector3(0f, 0f, 0.5f);	StyleObj[MediumStyle_7].addChars(2,2, 42, 4,  GD.ZERO, ang);	
																// Both an entry with first argument 4 and one with 0
																// sit at second argument 3 here, (4, 3, 30) and (0,
																// 3, 19).
																StyleObj[MediumStyle_7].addChars(4 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_7].addChars(0 , 3, 19, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_7].addChars(4 , 5, 43, 4,  GD.ZERO, ang);	
																StyleObj[MediumStyle_7].addChars(4 , 7, 11, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_7].addChars(0 , 9, 26, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_7].addChars(2 , 10, 16, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_7].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
	
		

		// From the second entry on, this block is identical to MediumStyle_9. Only the opening
		// differs: (0, 3, 40) here and (2, 2, 42) there.
		StyleObj[MediumStyle_8].setStyleName(1);	ang = new Vector3(0f, 180f, 0f);
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_8].addChars(0 , 3, 40, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[MediumStyle_8].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_8].addChars(2 , 4, 36, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_8].addChars(4 , 5, 28, 4,  GD.ZERO, ang);	
																ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_8].addChars(4 , 6, 41, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_8].addChars(2 , 6, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_8].addChars(2 , 8, 13, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_8].addChars(2 , 10, 22, 4,  GD.ZERO, ang);StyleObj[MediumStyle_8].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[MediumStyle_9].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[MediumStyle_9].addChars(2,2, 42, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[MediumStyle_9].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_9].addChars(2 , 4, 36, 4,  GD.ZERO, ang);
																off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_9].addChars(4 , 5, 28, 4,  GD.ZERO, ang);	
																ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_9].addChars(4 , 6, 41, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_9].addChars(2 , 6, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_9].addChars(2 , 8, 13, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_9].addChars(2 , 10, 22, 4,  GD.ZERO, ang);StyleObj[MediumStyle_9].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		// Six entries before the closing one. Two share second argument 9, (4, 9, 28) and (2, 9,
		// 43), and no entry uses second argument 10.
		StyleObj[MediumStyle_10].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	StyleObj[MediumStyle_10].addChars(2 , 3, 7, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_10].addChars(4 , 4, 30, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_10].addChars(2 , 5, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_10].addChars(2 , 7, 16, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_10].addChars(4 , 9, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_10].addChars(2 , 9, 43, 4,  GD.ZERO, ang);StyleObj[MediumStyle_10].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Five entries before the closing one, the fewest in the medium band.
		StyleObj[MediumStyle_11].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[MediumStyle_11].addChars(2 , 3, 36, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_11].addChars(2 , 5, 42, 4,  GD.ZERO, ang);
																StyleObj[MediumStyle_11].addChars(4 , 7, 10, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_11].addChars(4 , 9, 29, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_11].addChars(0 , 9, 43, 4,  GD.ZERO, ang);StyleObj[MediumStyle_11].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Shares (2, 3, 36), (2, 5, 42) and (4, 7, 10) with MediumStyle_11, adds (4, 3, 28), and
		// ends with (2, 9, 22) and (0, 10, 43) instead of MediumStyle_11's two entries at 9.
		StyleObj[MediumStyle_12].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); off = new Vector3(0f, 0f, -4.5f);	
																off = new Vector3(0f, 0.2f, -4.5f);	StyleObj[MediumStyle_12].addChars(2 , 3, 36, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_12].addChars(4 , 3, 28, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_12].addChars(2 , 5, 42, 4,  GD.ZERO, ang);	StyleObj[MediumStyle_12].addChars(4 , 7, 10, 4,  GD.ZERO, ang);
																ang = new Vector3(0f, 180f, 0f);	StyleObj[MediumStyle_12].addChars(2 , 9, 22, 4,  GD.ZERO, ang);
																// ang is assigned the same value for the third time
																// in this block, so every entry here gets the same
																// rotation.
																ang = new Vector3(0f, 180f, 0f);
																StyleObj[MediumStyle_12].addChars(0 , 10, 43, 4,  GD.ZERO, ang);StyleObj[MediumStyle_12].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// The hard blocks set ang once at the start and pass GD.ZERO as the fifth argument
		// throughout. HardStyle_1 has 13 entries before its closing one, the most of any style.
		StyleObj[HardStyle_1].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_1].addChars(4,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(2 , 3, 16, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(4 , 4, 28, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(0 , 4, 30, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_1].addChars(2 , 5, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(4 , 6, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(0 , 6, 25, 4,  GD.ZERO, ang);
															// At second arguments 4, 6, 8 and 10 this style has
															// one entry with first argument 4 and one with 0,
															// for example (4, 8, 29) and (0, 8, 26).
															StyleObj[HardStyle_1].addChars(2 , 7, 7, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(4 , 8, 29, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(2 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(4 , 10, 19, 4,  GD.ZERO, ang);	StyleObj[HardStyle_1].addChars(0 , 10, 43, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_1].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		
		// (4, 4, 30) and (0, 4, 30) share their second and third arguments and differ only in the
		// first, so they are two distinct entries.
		StyleObj[HardStyle_2].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_2].addChars(2,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(2 , 3, 7, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(4 , 4, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(0 , 4, 30, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_2].addChars(2 , 5, 22, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(0 , 6, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(2 , 7, 16, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_2].addChars(4 , 8, 29, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(2 , 9, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(4 , 10, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_2].addChars(0 , 10, 26, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_2].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		
		// Second arguments run from 2 to 11 with no gaps, and 5 holds two entries, (4, 5, 19) and
		// (0, 5, 25).
		StyleObj[HardStyle_3].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_3].addChars(0,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(2 , 3, 22, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(2 , 4, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(4 , 5, 19, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(0 , 5, 25, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_3].addChars(2 , 6, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(4 , 7, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(2 , 9, 32, 4,  GD.ZERO, ang);	StyleObj[HardStyle_3].addChars(2 , 10, 22, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_3].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		
		// HardStyle_4 through HardStyle_9 each add exactly one entry for every second argument
		// from 2 to 10 before the closing 11. In all six, the entries at 3, 6, 7 and 8 use first
		// arguments 2, 2, 4 and 0.
		StyleObj[HardStyle_4].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_4].addChars(0,2, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(2 , 3, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(4 , 4, 28, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(2 , 5, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(2 , 6, 32, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_4].addChars(4 , 7, 13, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(0 , 8, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(2 , 9, 33, 4,  GD.ZERO, ang);	StyleObj[HardStyle_4].addChars(0 , 10, 25, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_4].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[HardStyle_5].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_5].addChars(0,2, 25, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(2 , 3, 13, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(4 , 4, 28, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(4 , 5, 30, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_5].addChars(2 , 6, 22, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(4 , 7, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(2 , 9, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_5].addChars(0 , 10, 31, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_5].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Shares (4, 5, 10) and (4, 9, 42) with HardStyle_7; the other third arguments differ
		// between the two.
		StyleObj[HardStyle_6].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_6].addChars(4,2, 30, 4,  GD.ZERO, ang);StyleObj[HardStyle_6].addChars(2 , 3, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_6].addChars(0 , 4, 25, 4,  GD.ZERO, ang);	StyleObj[HardStyle_6].addChars(4 , 5, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_6].addChars(2 , 6, 22, 4,  GD.ZERO, ang);	
															StyleObj[HardStyle_6].addChars(4 , 7, 13, 4,  GD.ZERO, ang);	StyleObj[HardStyle_6].addChars(0 , 8, 26, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_6].addChars(4 , 9, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_6].addChars(2 , 10, 19, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_6].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		StyleObj[HardStyle_7].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_7].addChars(2,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(2 , 3, 22, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(0 , 4, 16, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(4 , 5, 10, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(2 , 6, 23, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_7].addChars(4 , 7, 19, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(0 , 8, 30, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_7].addChars(4 , 9, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_7].addChars(2 , 10, 24, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_7].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

	
		StyleObj[HardStyle_8].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_8].addChars(4,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(4 , 4, 28, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(0 , 5, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(2 , 6, 16, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_8].addChars(4 , 7, 32, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(2 , 9, 33, 4,  GD.ZERO, ang);	StyleObj[HardStyle_8].addChars(4 , 10, 29, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_8].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// Uses the same first argument as HardStyle_8 at every second argument from 3 to 10. It
		// differs at 2 (2 here, 4 there) and in most third arguments; only (2, 3, 30) and (0, 8,
		// 26) match exactly.
		StyleObj[HardStyle_9].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_9].addChars(2,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(4 , 4, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(0 , 5, 27, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(2 , 6, 22, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_9].addChars(4 , 7, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(2 , 9, 7, 4,  GD.ZERO, ang);	StyleObj[HardStyle_9].addChars(4 , 10, 13, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_9].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		
		// Ends with two entries at second argument 10, (2, 10, 13) and (0, 10, 33). HardStyle_11
		// and HardStyle_12 also place two entries at 10, with first arguments 4 and 0.
		StyleObj[HardStyle_10].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_10].addChars(0,2, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(2 , 3, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(4 , 4, 28, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(0 , 5, 7, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(2 , 6, 31, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_10].addChars(4 , 7, 32, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(2 , 9, 22, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(2 , 10, 13, 4,  GD.ZERO, ang);	StyleObj[HardStyle_10].addChars(0 , 10, 33, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_10].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);


		// (0, 8, 26) recurs in eight of the twelve hard styles, this one included. HardStyle_2,
		// HardStyle_4, HardStyle_7 and HardStyle_12 do not have it.
		StyleObj[HardStyle_11].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_11].addChars(0,2, 25, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(2 , 3, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(4 , 4, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(0 , 5, 7, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(2 , 6, 16, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_11].addChars(4 , 7, 31, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(0 , 8, 26, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(2 , 9, 32, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(4 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_11].addChars(0 , 10, 27, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_11].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);

		
		// Its entries at second arguments 4 and 5 both use first argument 0, (0, 4, 42) and (0, 5,
		// 31), the only adjacent second arguments that both carry first argument 0 in the hard
		// band.
		StyleObj[HardStyle_12].setStyleName(1);	ang = new Vector3(0f, 180f, 0f); StyleObj[HardStyle_12].addChars(4,2, 30, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(2 , 3, 16, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(0 , 4, 42, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(0 , 5, 31, 4,  GD.ZERO, ang);
															StyleObj[HardStyle_12].addChars(2 , 6, 13, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(4 , 7, 32, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(0 , 8, 25, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(2 , 9, 19, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(4 , 10, 4, 4,  GD.ZERO, ang);	StyleObj[HardStyle_12].addChars(0 , 10, 26, 4,  GD.ZERO, ang);										
															StyleObj[HardStyle_12].addChars(2 , 11, 0, 4, GD.ZERO, GD.ZERO);
	}
}
