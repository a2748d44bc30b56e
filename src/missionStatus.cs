/*
 * Shows the player's progress toward the current level's missions in a UI Text label. Start writes
 * a zero placeholder, then FixedUpdate calls updateMission1Status on every fifth physics step
 * while the label is assigned. That method reads the level number from BgWorld.instance and
 * handles each of three missions the same way: it takes the mission's stored target from
 * missions.instance when that mission is complete, or a live counter from
 * GameAttribute.gameAttribute or gameDb when it is not. Levels 1 to 20 print only mission 1 as
 * "M1:(count/target)", levels 21 to 30 add mission 2, and the third count is computed on every
 * refresh but never printed.
 */
using UnityEngine;
using UnityEngine.UI;

public class missionStatus : MonoBehaviour {
	/// <summary>
	/// Fixed numbers per level and mission for levels 1 to 9. The targets printed on screen come
	/// from missions.instance, not from these constants; level9mission3Tgt is read further down as
	/// the distance threshold for level 30 mission 2, so changing it also moves that threshold.
	/// </summary>
	private const int 	level1mission1Tgt = 25;
	private const int 	level1mission2Tgt = 30;
	private const int 	level1mission3Tgt = 35;
	private const int 	level2mission1Tgt = 20;
	private const int 	level2mission2Tgt = 500;
	private const int 	level2mission3Tgt = 1;
	private const int 	level3mission1Tgt = 500;
	private const int 	level3mission2Tgt = 600;
	private const int 	level3mission3Tgt = 700;
	private const int 	level4mission1Tgt = 3000;
	private const int 	level4mission2Tgt = 2;
	private const int 	level4mission3Tgt = 1500;
	private const int 	level5mission1Tgt = 20;
	private const int 	level5mission2Tgt = 100;
	private const int 	level5mission3Tgt = 2;
	private const int 	level6mission1Tgt = 2;
	private const int 	level6mission2Tgt = 1;
	private const int 	level6mission3Tgt = 20;
	private const int 	level7mission1Tgt = 20;
	private const int 	level7mission2Tgt = 10;
	private const int 	level7mission3Tgt = 2;
	private const int 	level8mission1Tgt = 1;
	private const int 	level8mission2Tgt = 10;
	private const int 	level8mission3Tgt = 15;
	private const int 	level9mission1Tgt = 2;
	private const int 	level9mission2Tgt = 20;
	private const int 	level9mission3Tgt = 2000;

	/// <summary>
	/// Label that receives the progress string. Start and FixedUpdate check it before use, but
	/// updateMission1Status writes to it unchecked, so it must be assigned before anyone calls that
	/// public method directly, or the text assignment throws.
	/// </summary>
	public  Text 		missionStus;
	public 	Text		gameStyle;
	 /// <summary>
	 /// Last computed counts for levels 1 to 9, one field per level and mission. Each field is
	 /// overwritten on every refresh of its own level, so no value carries over from one call to
	 /// the next.
	 /// </summary>
	 private int 		level1mission1Cnt;
	 private int 		level1mission2Cnt;
	 private int 		level1mission3Cnt;

	 private int 		level2mission1Cnt;
	 private int 		level2mission2Cnt;
	 private int 		level2mission3Cnt;

	 private int 		level3mission1Cnt;
	 private int 		level3mission2Cnt;
	 private int 		level3mission3Cnt;

	 private int 		level4mission1Cnt;
	 private int 		level4mission2Cnt;
	 private int 		level4mission3Cnt;

	 private int 		level5mission1Cnt;
	 private int 		level5mission2Cnt;
	 private int 		level5mission3Cnt;

	 private int 		level6mission1Cnt;
	 private int 		level6mission2Cnt;
	 private int 		level6mission3Cnt;

	 private int 		level7mission1Cnt;
	 private int 		level7mission2Cnt;
	 private int 		level7mission3Cnt;

	 private int 		level8mission1Cnt;
	 private int 		level8mission2Cnt;
	 private int 		level8mission3Cnt;

	 private int 		level9mission1Cnt;
	 private int 		level9mission2Cnt;
	 private int 		level9mission3Cnt;

	 /// <summary>
	 /// Counts shared by levels 10 to 30. Every one of those cases overwrites all three fields
	 /// before printing, so a value left over from another level never reaches the label.
	 /// </summary>
	 private int 		levelmission1Cnt;
	 private int 		levelmission2Cnt;
	 private int 		levelmission3Cnt;

	/// <summary>
	/// Fixed-step counter that throttles the refresh in FixedUpdate; it climbs from 0 and is reset
	/// as soon as it reaches 5.
	/// </summary>
	private int 		cnt;

	// Use this for initialization
	void Start () {
		// Placeholder text shown until the first refresh. The check matters because the label can
		// be left unassigned in the inspector, and this component then simply shows nothing.
		if( missionStus )	{
			missionStus.text = "M1:0 M2:0 M3:0";
		}
	}
	
	void FixedUpdate () {
		// The refresh runs on the fifth fixed step, and then the counter returns to 0. At Unity's
		// default fixed timestep of 0.02 s, the text therefore updates every 0.1 s. The reset
		// happens even when missionStus is null, so the counter never grows past 5.
		cnt++;
		if( cnt == 5 ) {
			if( missionStus ) {
				updateMission1Status();
			}
			cnt = 0;
		}
	}

	/// <summary>
	/// Rebuilds the label text for the current level. A completed mission shows its stored target
	/// as the count, so its pair reads target/target. An unfinished mission shows the level's live
	/// stat instead. For example, on level 1 with mission 1 unfinished, a target of 25 and a
	/// distance of 12.7, the (int) cast truncates the distance and the label reads "M1:(12/25)".
	/// Level numbers outside 1 to 30 match no case and leave the previous text in place.
	/// </summary>
	public void updateMission1Status( ) {
		// BgWorld.instance, missions.instance and GameAttribute.gameAttribute are dereferenced on
		// every call. If any one of them is null, the call throws before the label changes.
		int currLevel = BgWorld.instance.currlevel;

		switch ( currLevel ) {
			case 1:

				// Level 1 measures all three missions by the run distance. Only mission 1 is
				// printed, and it is not capped, so an unfinished count can exceed its target on
				// screen.
				level1mission1Cnt = missions.instance.level1FstMissionComplete ? missions.instance.level1Mission1 :  (int)GameAttribute.gameAttribute.distance;
				level1mission2Cnt = missions.instance.level1SndMissionComplete ? missions.instance.level1Mission2 : (int)GameAttribute.gameAttribute.distance;
				level1mission3Cnt = missions.instance.level1TrdMissionComplete ? missions.instance.level1Mission3 : (int)GameAttribute.gameAttribute.distance;

				missionStus.text = "M1:(" + level1mission1Cnt + "/" + missions.instance.level1Mission1 + ")";
			break;
			case 2:
				// Level 2 reads the per-run coin counter, while levels 5, 17 and 27 read the
				// stored total from gameDb.
				level2mission1Cnt = missions.instance.level2FstMissionComplete ?  missions.instance.level2Mission1 : (int)GameAttribute.gameAttribute.coin;
				level2mission2Cnt = missions.instance.level2SndMissionComplete ?  missions.instance.level2Mission2 : (int)GameAttribute.gameAttribute.coin;
				level2mission3Cnt = missions.instance.level2TrdMissionComplete ?  missions.instance.level2Mission3 : (int)GameAttribute.gameAttribute.coin;
				missionStus.text = "M1:(" + level2mission1Cnt +"/" + missions.instance.level2Mission1 +")";
			break;
			case 3:
				level3mission1Cnt = missions.instance.level3FstMissionComplete ? missions.instance.level3Mission1 : (int)GameAttribute.gameAttribute.coin;
				level3mission2Cnt = missions.instance.level3SndMissionComplete ? missions.instance.level3Mission2 : (int)GameAttribute.gameAttribute.coin;
				level3mission3Cnt = missions.instance.level3TrdMissionComplete ? missions.instance.level3Mission3 : (int)GameAttribute.gameAttribute.coin;

				// Restrict the bug - from level 3 game Onefinish, coins > 500
				if( level3mission1Cnt > missions.instance.level3Mission1 ) {
					// Caps the live coin count at the target so the label never reads above it.
					// For example, 530 coins against a target of 500 shows "M1:(500/500)".
					level3mission1Cnt = missions.instance.level3Mission1;
				}
				missionStus.text = "M1:(" + level3mission1Cnt +"/" + missions.instance.level3Mission1 +")";

			break;
			case 4:
				// Levels 4 and 18 count dummyDistance rather than distance.
				level4mission1Cnt = missions.instance.level4FstMissionComplete ? missions.instance.level4Mission1 : (int)GameAttribute.gameAttribute.dummyDistance;
				level4mission2Cnt = missions.instance.level4SndMissionComplete ? missions.instance.level4Mission2 : (int)GameAttribute.gameAttribute.dummyDistance;
				level4mission3Cnt = missions.instance.level4TrdMissionComplete ? missions.instance.level4Mission3 : (int)GameAttribute.gameAttribute.dummyDistance;

			missionStus.text = "M1:(" + level4mission1Cnt + "/" + missions.instance.level4Mission1 + ")";
			break;
		case 5:
			// gameDb.getTotalCoin() is called once for each unfinished mission, up to three times
			// per refresh. Its result is assigned to the int fields without a cast.
			level5mission1Cnt = missions.instance.level5FstMissionComplete ? missions.instance.level5Mission1 : gameDb.getTotalCoin();
			level5mission2Cnt = missions.instance.level5SndMissionComplete ? missions.instance.level5Mission2 : gameDb.getTotalCoin();
			level5mission3Cnt = missions.instance.level5TrdMissionComplete ? missions.instance.level5Mission3 : gameDb.getTotalCoin();
			missionStus.text = "M1:(" + level5mission1Cnt +"/" + missions.instance.level5Mission1 +")";
			break;
		case 6:
			level6mission1Cnt = missions.instance.level6FstMissionComplete ? missions.instance.level6Mission1 : (int)GameAttribute.gameAttribute.coin;
			level6mission2Cnt = missions.instance.level6SndMissionComplete ? missions.instance.level6Mission2 : (int)GameAttribute.gameAttribute.coin;
			level6mission3Cnt = missions.instance.level6TrdMissionComplete ? missions.instance.level6Mission3 : (int)GameAttribute.gameAttribute.coin;
			missionStus.text = "M1:(" + level6mission1Cnt + "/" + missions.instance.level6Mission1 + ")";
			break;
		case 7:
			// Levels 7, 19, 20 and 28 count slideCount.
			level7mission1Cnt = missions.instance.level7FstMissionComplete ? missions.instance.level7Mission1 : (int)GameAttribute.gameAttribute.slideCount;
			level7mission2Cnt = missions.instance.level7SndMissionComplete ? missions.instance.level7Mission2 : (int)GameAttribute.gameAttribute.slideCount;
			level7mission3Cnt = missions.instance.level7TrdMissionComplete ? missions.instance.level7Mission3 : (int)GameAttribute.gameAttribute.slideCount;
			missionStus.text = "M1:(" + level7mission1Cnt +"/" + missions.instance.level7Mission1 +")";
			break;
		case 8:
			level8mission1Cnt = missions.instance.level8FstMissionComplete ? missions.instance.level8Mission1 : (int)GameAttribute.gameAttribute.coin;
			level8mission2Cnt = missions.instance.level8SndMissionComplete ? missions.instance.level8Mission2 : (int)GameAttribute.gameAttribute.coin;
			level8mission3Cnt = missions.instance.level8TrdMissionComplete ? missions.instance.level8Mission3 : (int)GameAttribute.gameAttribute.coin;

			missionStus.text = "M1:(" + level8mission1Cnt + "/" + missions.instance.level8Mission1 + ")";
		break;
		case 9:
			// Levels 9 and 23 count magCount.
			level9mission1Cnt = missions.instance.level9FstMissionComplete ? missions.instance.level9Mission1 : (int)GameAttribute.gameAttribute.magCount;
			level9mission2Cnt = missions.instance.level9SndMissionComplete ? missions.instance.level9Mission2 : (int)GameAttribute.gameAttribute.magCount;
			level9mission3Cnt = missions.instance.level9TrdMissionComplete ? missions.instance.level9Mission3 : (int)GameAttribute.gameAttribute.magCount;
			missionStus.text = "M1:(" + level9mission1Cnt + "/" + missions.instance.level9Mission1 + ")";
			break;
		case 10:
			// From level 10 on, the three shared fields are reused for every level instead of one
			// field per level. Levels 10 and 16 count shieldCount.
			levelmission1Cnt = missions.instance.level10FstMissionComplete ? missions.instance.level10Mission1 : (int)GameAttribute.gameAttribute.shieldCount;
			levelmission2Cnt = missions.instance.level10SndMissionComplete ? missions.instance.level10Mission2 : (int)GameAttribute.gameAttribute.shieldCount;
			levelmission3Cnt = missions.instance.level10TrdMissionComplete ? missions.instance.level10Mission3 : (int)GameAttribute.gameAttribute.shieldCount;
			missionStus.text = "M1:(" + levelmission1Cnt + "/" + missions.instance.level10Mission1 + ")";
			break;
		case 11:
			levelmission1Cnt = missions.instance.level11FstMissionComplete ? missions.instance.level11Mission1 : (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level11SndMissionComplete ? missions.instance.level11Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level11TrdMissionComplete ? missions.instance.level11Mission3 : (int)GameAttribute.gameAttribute.coin;
			// Levels 11, 12, 13 and 18 cap mission 1 at its target in the same way as level 3. A
			// count equal to or below the target is printed unchanged.
			if( levelmission1Cnt > missions.instance.level11Mission1 ) {
				levelmission1Cnt = missions.instance.level11Mission1;
			}
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level11Mission1 +")";
			break;
		case 12:
			levelmission1Cnt = missions.instance.level12FstMissionComplete ? missions.instance.level12Mission1 : (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level12SndMissionComplete ? missions.instance.level12Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level12TrdMissionComplete ? missions.instance.level12Mission3 : (int)GameAttribute.gameAttribute.coin;

			if( levelmission1Cnt > missions.instance.level12Mission1 ) {
				levelmission1Cnt = missions.instance.level12Mission1;
			}

			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level12Mission1 +")";
		break;
		case 13:
			levelmission1Cnt = missions.instance.level13FstMissionComplete ? missions.instance.level13Mission1 : (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level13SndMissionComplete ? missions.instance.level13Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level13TrdMissionComplete ? missions.instance.level13Mission3 : (int)GameAttribute.gameAttribute.coin;

			if( levelmission1Cnt > missions.instance.level13Mission1 ) {
				levelmission1Cnt = missions.instance.level13Mission1;
			}

			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level13Mission1 +")";
		break;
		case 14:
			levelmission1Cnt = missions.instance.level14FstMissionComplete ? missions.instance.level14Mission1 : (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level14SndMissionComplete ? missions.instance.level14Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level14TrdMissionComplete ? missions.instance.level14Mission3 : (int)GameAttribute.gameAttribute.coin;
			
			// An unfinished mission 1 prints 0 once the run distance reaches 1000; below that
			// distance the live coin count is shown. For example, 40 coins against a target of 50
			// reads "M1:(40/50)" at distance 999 and "M1:(0/50)" at 1000. A count above the target
			// is capped to it, and a count exactly equal to the target takes neither branch.
			if( levelmission1Cnt < missions.instance.level14Mission1 ) {
				if( (int)GameAttribute.gameAttribute.distance >= 1000 ) {
					levelmission1Cnt = 0;
				}
			} else if( levelmission1Cnt > missions.instance.level14Mission1 ) {
				levelmission1Cnt = missions.instance.level14Mission1;
			}
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level14Mission1 +")";
		break;
		case 15:
			// Levels 15 and 26 count jumpCount.
			levelmission1Cnt = missions.instance.level15FstMissionComplete ? missions.instance.level15Mission1 :  (int)GameAttribute.gameAttribute.jumpCount;
			levelmission2Cnt = missions.instance.level15SndMissionComplete ? missions.instance.level15Mission2 : (int)GameAttribute.gameAttribute.jumpCount;
			levelmission3Cnt = missions.instance.level15TrdMissionComplete ? missions.instance.level15Mission3 : (int)GameAttribute.gameAttribute.jumpCount;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level15Mission1 +")";
			break;
		case 16:
			levelmission1Cnt = missions.instance.level16FstMissionComplete ? missions.instance.level16Mission1 : (int)GameAttribute.gameAttribute.shieldCount;
			levelmission2Cnt = missions.instance.level16SndMissionComplete ? missions.instance.level16Mission2 : (int)GameAttribute.gameAttribute.shieldCount;
			levelmission3Cnt = missions.instance.level16TrdMissionComplete ? missions.instance.level16Mission3 : (int)GameAttribute.gameAttribute.shieldCount;
			missionStus.text = "M1:(" + levelmission1Cnt + "/" + missions.instance.level16Mission1 + ")" ;
			break;
		case 17:
			// Total coins from gameDb, as in levels 5 and 27. Mission 1 is not capped here, so a
			// large saved total can print above the target.
			levelmission1Cnt = missions.instance.level17FstMissionComplete ? missions.instance.level17Mission1 : gameDb.getTotalCoin();
			levelmission2Cnt = missions.instance.level17SndMissionComplete ? missions.instance.level17Mission2 : gameDb.getTotalCoin();
			levelmission3Cnt = missions.instance.level17TrdMissionComplete ? missions.instance.level17Mission3 : gameDb.getTotalCoin();
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level17Mission1 +")"; 
			break;
		case 18:
			levelmission1Cnt = missions.instance.level18FstMissionComplete ? missions.instance.level18Mission1 :  (int)GameAttribute.gameAttribute.dummyDistance;
			levelmission2Cnt = missions.instance.level18SndMissionComplete ? missions.instance.level18Mission2 :  (int)GameAttribute.gameAttribute.dummyDistance;
			levelmission3Cnt = missions.instance.level18TrdMissionComplete ? missions.instance.level18Mission3 : (int)GameAttribute.gameAttribute.dummyDistance;

			if( levelmission1Cnt > missions.instance.level18Mission1 ) {
				levelmission1Cnt = missions.instance.level18Mission1;
			}
			
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level18Mission1 +")";
			break;
		case 19:
			levelmission1Cnt = missions.instance.level19FstMissionComplete ? missions.instance.level19Mission1 :  (int)GameAttribute.gameAttribute.slideCount;
			levelmission2Cnt = missions.instance.level19SndMissionComplete ? missions.instance.level19Mission2 : (int)GameAttribute.gameAttribute.slideCount;
			levelmission3Cnt = missions.instance.level19TrdMissionComplete ? missions.instance.level19Mission3 : (int)GameAttribute.gameAttribute.slideCount;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level19Mission1 +")";
			break;
		case 20:
			levelmission1Cnt = missions.instance.level20FstMissionComplete ? missions.instance.level20Mission1 :  (int)GameAttribute.gameAttribute.slideCount;
			levelmission2Cnt = missions.instance.level20SndMissionComplete ? missions.instance.level20Mission2 : (int)GameAttribute.gameAttribute.slideCount;
			levelmission3Cnt = missions.instance.level20TrdMissionComplete ? missions.instance.level20Mission3 : (int)GameAttribute.gameAttribute.slideCount;
			missionStus.text = "M1:(" + levelmission1Cnt + "/" + missions.instance.level20Mission1 + ")" ;
			break;
		case 21:
			// From level 21 the label shows missions 1 and 2. Both missions read the same counter
			// while unfinished, so with slowCount at 3 and targets of 5 and 10 the label reads
			// "M1:(3/5), M2:(3/10)".
			levelmission1Cnt = missions.instance.level21FstMissionComplete ? missions.instance.level21Mission1 :  (int)GameAttribute.gameAttribute.slowCount;
			levelmission2Cnt = missions.instance.level21SndMissionComplete ? missions.instance.level21Mission2 : (int)GameAttribute.gameAttribute.slowCount;
			levelmission3Cnt = missions.instance.level21TrdMissionComplete ? missions.instance.level21Mission3 : (int)GameAttribute.gameAttribute.slowCount;
			missionStus.text = "M1:(" + levelmission1Cnt + "/" + missions.instance.level21Mission1 + "), M2:(" + levelmission2Cnt +"/" + missions.instance.level21Mission2 +")";
			break;
		case 22:
			// Levels 22 and 24 track distance again, now for both displayed missions.
			levelmission1Cnt = missions.instance.level22FstMissionComplete ? missions.instance.level22Mission1 :  (int)GameAttribute.gameAttribute.distance;
			levelmission2Cnt = missions.instance.level22SndMissionComplete ? missions.instance.level22Mission2 :  (int)GameAttribute.gameAttribute.distance;
			levelmission3Cnt = missions.instance.level22TrdMissionComplete ? missions.instance.level22Mission3 : (int)GameAttribute.gameAttribute.distance;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level22Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level22Mission2 +")";
			break;
		case 23:
			levelmission1Cnt = missions.instance.level23FstMissionComplete ? missions.instance.level23Mission1 :  (int)GameAttribute.gameAttribute.magCount;
			levelmission2Cnt = missions.instance.level23SndMissionComplete ? missions.instance.level23Mission2 : (int)GameAttribute.gameAttribute.magCount;
			levelmission3Cnt = missions.instance.level23TrdMissionComplete ? missions.instance.level23Mission3 : (int)GameAttribute.gameAttribute.magCount;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level23Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level23Mission2 +")";
			break;
		case 24:
			levelmission1Cnt = missions.instance.level24FstMissionComplete ? missions.instance.level24Mission1 :  (int)GameAttribute.gameAttribute.distance;
			levelmission2Cnt = missions.instance.level24SndMissionComplete ? missions.instance.level24Mission2 :  (int)GameAttribute.gameAttribute.distance;
			levelmission3Cnt = missions.instance.level24TrdMissionComplete ? missions.instance.level24Mission3 : (int)GameAttribute.gameAttribute.distance;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level24Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level24Mission2 +")";
			break;
		case 25:
			// Level 25 shows coins for missions 1 and 2 without capping, unlike levels 29 and 30.
			levelmission1Cnt = missions.instance.level25FstMissionComplete ? missions.instance.level25Mission1 :  (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level25SndMissionComplete ? missions.instance.level25Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level25TrdMissionComplete ? missions.instance.level25Mission3 : (int)GameAttribute.gameAttribute.coin;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level25Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level25Mission2 +")";
		break;
		case 26:
			levelmission1Cnt = missions.instance.level26FstMissionComplete ? missions.instance.level26Mission1 :  (int)GameAttribute.gameAttribute.jumpCount;
			levelmission2Cnt = missions.instance.level26SndMissionComplete ? missions.instance.level26Mission2 : (int)GameAttribute.gameAttribute.jumpCount;
			levelmission3Cnt = missions.instance.level26TrdMissionComplete ? missions.instance.level26Mission3 : (int)GameAttribute.gameAttribute.jumpCount;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level26Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level26Mission2 +")";
		break;
		case 27:
			// Level 27 reads the stored total coins, so both displayed counts start from the saved
			// total rather than from zero.
			levelmission1Cnt = missions.instance.level27FstMissionComplete ? missions.instance.level27Mission1 :  gameDb.getTotalCoin();
			levelmission2Cnt = missions.instance.level27SndMissionComplete ? missions.instance.level27Mission2 :  gameDb.getTotalCoin();
			levelmission3Cnt = missions.instance.level27TrdMissionComplete ? missions.instance.level27Mission3 : gameDb.getTotalCoin();
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level27Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level27Mission2 +")";
		break;
		case 28:
			levelmission1Cnt = missions.instance.level28FstMissionComplete ? missions.instance.level28Mission1 :  (int)GameAttribute.gameAttribute.slideCount;
			levelmission2Cnt = missions.instance.level28SndMissionComplete ? missions.instance.level28Mission2 :  (int)GameAttribute.gameAttribute.slideCount;
			levelmission3Cnt = missions.instance.level28TrdMissionComplete ? missions.instance.level28Mission3 : (int)GameAttribute.gameAttribute.slideCount;
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level28Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level28Mission2 +")";
		break;
		case 29:
			levelmission1Cnt = missions.instance.level29FstMissionComplete ? missions.instance.level29Mission1 :  (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level29SndMissionComplete ? missions.instance.level29Mission2 : (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level29TrdMissionComplete ? missions.instance.level29Mission3 : (int)GameAttribute.gameAttribute.coin;

			// Both displayed missions are capped at their own targets. Mission 3 is never capped
			// because it is never printed.
			if( levelmission1Cnt > missions.instance.level29Mission1 ) {
				levelmission1Cnt = missions.instance.level29Mission1;
			}
			
			if( levelmission2Cnt > missions.instance.level29Mission2 ) {
				levelmission2Cnt = missions.instance.level29Mission2;
			}
			
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level29Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level29Mission2 +")";
		break;
		case 30:
			levelmission1Cnt = missions.instance.level30FstMissionComplete ? missions.instance.level30Mission1 :  (int)GameAttribute.gameAttribute.coin;
			levelmission2Cnt = missions.instance.level30SndMissionComplete ? missions.instance.level30Mission2 :  (int)GameAttribute.gameAttribute.coin;
			levelmission3Cnt = missions.instance.level30TrdMissionComplete ? missions.instance.level30Mission3 : (int)GameAttribute.gameAttribute.coin;

			// Mission 1 follows the same rule as level 14: while it is unfinished, its count drops
			// to 0 from distance 1000, and above the target it is capped.
			if( levelmission1Cnt < missions.instance.level30Mission1 ) {
				if ( (int)GameAttribute.gameAttribute.distance >= 1000 ) {
					levelmission1Cnt = 0;
				}
			} else if( levelmission1Cnt > missions.instance.level30Mission1 ) {
				levelmission1Cnt = missions.instance.level30Mission1;
			}

			// Mission 2 follows the same rule, but its distance threshold is level9mission3Tgt,
			// which is 2000. Between distances 1000 and 1999, mission 1 can therefore show 0 while
			// mission 2 still shows the live coin count, as long as both are unfinished and below
			// their targets.
			if( levelmission2Cnt < missions.instance.level30Mission2 ) {
				if ( (int)GameAttribute.gameAttribute.distance >= level9mission3Tgt ) {
					levelmission2Cnt = 0;
				}
			} else if( levelmission2Cnt > missions.instance.level30Mission2 ) {
				levelmission2Cnt = missions.instance.level30Mission2;
			}
			
			missionStus.text = "M1:(" + levelmission1Cnt +"/" + missions.instance.level30Mission1 +"), M2:(" + levelmission2Cnt +"/" + missions.instance.level30Mission2 +")";
		break;
		}
    }
}
