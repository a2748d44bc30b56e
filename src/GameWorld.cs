/*
 * Builds one pool of obstacle pieces and coins for each of two track sections, and lays out a
 * section's pieces from a layout style whenever that section is asked to start. Once Start has
 * built the pools and styles, each FixedUpdate runs a main state machine and then one small
 * machine per section. When other code sets startIntroSM1 or startIntroSM2, the main machine
 * raises that section's start flag, and the section machine turns it into an intro coroutine. The
 * coroutine picks a style id from the level and distance, adjusts it for the hurdle direction of
 * the matching BgWorld section, parks the previously active pieces at posStart, and places the
 * style's five columns one frame apart through introduceChars123. Placing a piece reparents a
 * pooled object under the section's parent object, and hurdlesReset makes the main machine wait
 * until both sections are idle before it accepts new requests.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class GameWorld : MonoBehaviour
{
	// Public Static reference
	public static GameWorld instance;
	/// <summary>
	/// Gates FixedUpdate, so none of the state machines runs until Start has built the pools and
	/// styles and set this true.
	/// </summary>
	public bool loadingComplete;
	/// <summary>
	/// Instantiated twice per section: once as the parent that placed pieces are attached to, and
	/// once as that section's end-point marker.
	/// </summary>
	public GameObject spawn_Prefab;
	/// <summary>
	/// Indexed by the PF constants. Index 0 (coin) also seeds every coin group. Every pool loop
	/// runs to this list's Count, so each index needs a matching NumPF entry.
	/// </summary>
	public List<GameObject>  item_123_Prefab = new List<GameObject>();


	private int dummyStyle;

	// Queue Hurdles
	public int boxCount;
	/// <summary>
	/// Within this class both box counters are only written by Reset, which sets them to zero.
	/// </summary>
	public int boxCount1;
	/// <summary>
	/// This is the number of pooled copies for each prefab index, so index j of item_123_Prefab
	/// gets NumPF[j] copies per section. It must have at least as many entries as item_123_Prefab,
	/// and the pieceId mapping in introduceChars123 relies on these counts, for example 5 copies for
	/// index 9.
	/// </summary>
	private List<int>  NumPF = new List<int> { 1, 3, 3, 3, 3, 3, 3, 3, 3, 5, 2, 1 };
	
	/// <summary>
	/// One pool per section, indexed by SM1 (0) and SM2 (1). The constructor creates the empty
	/// entries and initHurdles123 fills them.
	/// </summary>
	private QueueHurdles[] qHurdle;
	/// <summary>
	/// Must be at least 2, because SM2 (1) is used as an index into qHurdle.
	/// </summary>
	private int numQueueHurdles = 2;

	private ColliderSpawnCheck colSpawnCheck;

	/// <summary>
	/// Hurdle layout styles. StyleObj is indexed by the style ids that the intro coroutines choose.
	/// </summary>
	GameStyles gs;
	/// <summary>
	/// These state values are shared by the main machine and both section machines. The section
	/// machines use IDLE, INTRO, WAIT and COLLISION.
	/// </summary>
	private const int IDLE = 0;
	private const int LOADING = 1;
	private const int START_SM1 = 2;
	private const int START_SM2 = 3;
	private const int WAIT = 4;
	private const int RESTART_SM1 = 5;
	private const int RESTART_SM2 = 6;
	private const int INTRO = 7;
	private const int MOVING = 8;
	private const int COLLISION = 9;
	private const int GAMEOVER = 10;
	private const int STARTAGAIN = 11;


	/// <summary>
	/// An int field starts at 0, which is IDLE, so the main machine begins idle even before Reset
	/// is called.
	/// </summary>
	private int MAIN_STATE;

	private const int SM1 = 0;
	private const int SM2 = 1;
	/// <summary>
	/// Per-section machine states, stepped by runHurdlesSM1 and runHurdlesSM2. They are 0 (IDLE)
	/// until they are set.
	/// </summary>
	private int SM1_STATE;
	private int SM2_STATE;

	// main level generator control variables
	public bool startIntroSM1;
	/// <summary>
	/// One request flag per section. Other code sets it together with the matching introPos. The
	/// main machine clears it in WAIT when it consumes the request.
	/// </summary>
	public bool startIntroSM2;
	/// <summary>
	/// The coroutine only copies this into bgPosSM1 after its first two yields, so the value held
	/// at that point is the one the layout uses.
	/// </summary>
	public Vector3 introPosSM1 = Vector3.zero;
	public Vector3 introPosSM2 = Vector3.zero;

	/// <summary>
	/// Start sets this to true. While it is false the main machine drops pending requests and stays
	/// in IDLE.
	/// </summary>
	public bool startMainSM = false;
	/// <summary>
	/// Handshake from the main machine to a section machine. START_SM1 or START_SM2 raises it, and
	/// the section machine clears it when it leaves WAIT.
	/// </summary>
	private bool startHurdlesSM1 = false;
	private bool startHurdlesSM2 = false;

	private bool firstIntroSM1Chars = false;
	private bool firstIntroSM2Chars = false;

	/// <summary>
	/// Reset sets both done flags to true.
	/// </summary>
	public bool hurdleSM1done;
	public bool hurdleSM2done;
	/// <summary>
	/// The intro coroutine sets this after it places its last column, and the section machine polls
	/// it in INTRO.
	/// </summary>
	private bool introSM1done = false;
	private bool introSM2done = false;
	
	/// <summary>
	/// Holds the final id after every direction override, for example GameStyles.EMPTYHDL for
	/// directions 27 and 330.
	/// </summary>
	public int currSM1styleId;
	private int currSM1styleName;
	public int currSM2styleId;
	private int currSM2styleName;

	private int frameCnt;

	// positioning of hurdle packs
	private Vector3 posStart = new Vector3 (-100,-100,-100);
	private Vector3 angleLeft = new Vector3 (0,180,0);
	private Vector3 angleRight = new Vector3 (0,0,0);

	/// <summary>
	/// Section origin for the current placement pass. The parent object is moved here before each
	/// entry is attached.
	/// </summary>
	private Vector3 bgPosSM1 = Vector3.zero;
	private Vector3 bgPosSM2 = Vector3.zero;
	
	private float BgHeight = 32f;
	/// <summary>
	/// Each section has 23 coin groups of 8 coins. Coin piece ids pick a fixed group and use its
	/// first 5, 6 or 8 coins.
	/// </summary>
	private const int coinGrpCnt = 23;

	/// <summary>
	/// Lane offsets across the run for lanes 0 to 4 are -1.8, -0.9, middleLx, 0.9 and 1.8. Nothing
	/// in this class assigns middleLx, so lane 2 sits at 0.
	/// </summary>
	private float leftLx = -1.8f;
	private float sublLx = -0.9f;
	private float middleLx;
	private float subrLx = 0.9f;
	private float rightLx = 1.8f;

	private int INTROPOWERUPDIST = 1000;
	private int introPowers = 1000;
	private int prevPower;

	/// <summary>
	/// Both intro coroutines write this, so it holds whichever section read the distance last. It
	/// only feeds the style-range choice.
	/// </summary>
	private int distances;

	public bool reLoad = false;

	/// <summary>
	/// Re-read from gameDb.getLevel() in Start and again at the start of every intro.
	/// </summary>
	private int currlevel = 1;

	private int curr1CoinStyleCnt = 0;
	private int curr2CoinStyleCnt = 0;

	/// <summary>
	/// Prefab indices into item_123_Prefab, NumPF and each section's hurdle list. All three must
	/// agree: roadblock (9) has 5 copies, onesideboardRigth (10) has 2, and level_end (11) has 1.
	/// </summary>
	private class PF
	{
		public const int coin = 0;
		public const int destroytruck=1;
		public const int lifttruck=2;
		public const int loadtruck=3;
		public const int laddertruck=4;
		public const int doublecontainer =5;
		public const int drillertruck=6;
		public const int fullsignboard=7;
		public const int onesideboard=8;
		public const int roadblock=9;
		public const int onesideboardRigth=10;
		public const int level_end = 11;
	}

	[Serializable]
	public class Hurdle
	{
		/// <summary>
		/// Pooled Item copies of one prefab, or the coins of one coin group.
		/// </summary>
		public List<Item> itemObj = new List<Item>();
	}

	[Serializable]
	public class QueueHurdles
	{
		/// <summary>
		/// During placement the parent is moved to the section origin. Placed items become its
		/// children, so their localPosition is relative to it.
		/// </summary>
		public GameObject parentObj;
		public GameObject EpObj;
		public List<Hurdle> hurdle = new List<Hurdle> ();
		/// <summary>
		/// Indexed by group number from 0 to 22. Each group holds 8 coins built from the coin
		/// prefab.
		/// </summary>
		public List<Hurdle> coinGrp = new List<Hurdle> ();
	}

	/// <summary>
	/// Both section pool entries are created here, so they already exist when Start calls
	/// initHurdles and fills them.
	/// </summary>
	public GameWorld()
	{
		loadingComplete = false;
		qHurdle = new QueueHurdles[numQueueHurdles];
		for (int i = 0; i < numQueueHurdles; i++) 
		{
			qHurdle[i] = new QueueHurdles();
		}
	}

	/// <summary>
	/// The order matters here. Pools and styles must exist before startMainSM lets the main machine
	/// leave IDLE and before loadingComplete lets FixedUpdate run the machines.
	/// </summary>
	private void Start()
	{
		instance = this;
		currlevel = gameDb.getLevel();
		initHurdles();
		initHurdleStyles();
		startMainSM = true;
		loadingComplete = true;
		curr1CoinStyleCnt = 0;
		curr2CoinStyleCnt = 0;
	}

	/// <summary>
	/// Runs the main machine before the section machines. A start flag that the main machine raises
	/// is therefore seen by the section machine in the same physics step.
	/// </summary>
	private void FixedUpdate()
	{

		if (loadingComplete) 
		{
			moveHurdles();
		}
	}
	
	private void initHurdles()
	{
		initHurdles123 ();
	}

	/// <summary>
	/// Only drops the prefab references. Instances already pooled are left in place, and the pool
	/// loops still use this list's Count.
	/// </summary>
	private void NullHurdles123()
	{
		for (int k = 0; k < item_123_Prefab.Count; k++) 
		{
			item_123_Prefab[k] = null;
		}	
	}

	/// <summary>
	/// For each section this creates the parent, then NumPF[j] copies of each prefab, then 23 coin
	/// groups of 8 coins, then the end-point marker. Every object starts parked at posStart,
	/// unparented and inactive. Example: with 12 prefabs and the NumPF values shown, each section
	/// gets 1+24+5+2+1 = 33 pieces and 23×8 = 184 coins.
	/// </summary>
	private void initHurdles123()
	{
		for (int i = 0; i < numQueueHurdles; i++) 
		{
			GameObject parentObj;
			parentObj = (GameObject)Instantiate (spawn_Prefab, posStart, Quaternion.identity);
			parentObj.name = "ParentObj[" + i + "]";
			
			qHurdle [i].parentObj = parentObj;
			for (int j = 0; j < item_123_Prefab.Count; j++) 
			{
				// If NumPF has fewer entries than item_123_Prefab, this index throws.
				int numObj = NumPF[j];
				for (int k = 0; k < numObj; k++) 
				{
					GameObject obj;
					obj = (GameObject)Instantiate (item_123_Prefab[j], posStart, Quaternion.identity);
					obj.name = "Item[" + i + "][" + j + "][" + k + "]";
					Item item = obj.GetComponent<Item> ();
					// Stores the prefab index on the pooled item.
					item.itemID = j;
					item.transform.parent = null;
					item.transform.position = posStart;
					item.itemActive = false;

					// A Hurdle is appended before each copy is added, so hurdle[j] always exists
					// when it is indexed. All copies of prefab j go into hurdle[j].
					qHurdle[i].hurdle.Add(new Hurdle());
					qHurdle[i].hurdle[j].itemObj.Add(item);
					item = null;
					obj = null;
				}
			}
			for (int j = 0; j < coinGrpCnt; j++) 
			{
				int numObj = 8;
				for (int k = 0; k < numObj; k++) 
				{
					GameObject obj;
					// Every coin group uses the coin prefab (PF.coin). Here itemID is set to the
					// group index, not to a prefab index.
					obj = (GameObject)Instantiate (item_123_Prefab[PF.coin], posStart, Quaternion.identity);
					obj.name = "coinGrp[" + i + "][" + j + "][" + k + "]";
					Item item = obj.GetComponent<Item> ();
					item.itemID = j;
					item.transform.parent = null;
					item.transform.position = posStart;
					item.itemActive = false;
					
					// Same append-then-index pattern as the pieces above, so coinGrp[j] exists and
					// gets all 8 coins of group j.
					qHurdle[i].coinGrp.Add(new Hurdle());
					qHurdle[i].coinGrp[j].itemObj.Add(item);
					item = null;
					obj = null;
				}
			}
			// EpObj is one marker per section. Only a pieceId 0 entry in a style moves it.
			qHurdle [i].EpObj = (GameObject)Instantiate (spawn_Prefab, posStart, Quaternion.identity);
			qHurdle [i].EpObj.name = "EpObj[" + i + "]";
		}
	}

	private void initHurdleStyles()
	{
		// A fresh GameStyles is built and initialised here, before startMainSM lets any intro read
		// StyleObj.
		gs = new GameStyles();
		gs.initHurdlesStyles();
	}

	/// <summary>
	/// Returns all three machines to IDLE and stops any running intro coroutine, which abandons a
	/// half-finished placement. The pooled pieces are then passed to Item.Reset. startMainSM is not
	/// cleared, so while it stays true the main machine moves from IDLE to WAIT again on the next
	/// step.
	/// </summary>
	public void Reset()
	{
		MAIN_STATE = IDLE;

		SM1_STATE = IDLE;
		SM2_STATE = IDLE;

		startHurdlesSM1 = false;
		firstIntroSM1Chars = false;
		hurdleSM1done = true;

		startHurdlesSM2 = false;
		firstIntroSM2Chars = false;
		hurdleSM2done = true;
		// Run before the pool loops, so a coroutine cannot place a piece after the pieces have
		// been reset. introSM1done and introSM2done may stay false, but the section states are
		// already IDLE.
		StopAllCoroutines ();

		// Only the pooled pieces are reset here. Coins and the end-point markers keep their
		// current positions.
		ResetHurdles(SM1);
		ResetHurdles(SM2);
		boxCount = 0;
		boxCount1 = 0;
	}

	private void moveHurdles()
	{
		runMainSM ();
		runHurdlesSM1 ();
		runHurdlesSM2 ();
	}

	/// <summary>
	/// A request takes two steps. In WAIT the flag is consumed and the state moves to START_SM1 or
	/// START_SM2, and on the next step the section's start flag is raised and the state returns to
	/// WAIT. Only one request is consumed per step, SM1 first, so with both flags set SM2's start
	/// flag is raised two steps after SM1's.
	/// </summary>
	private void runMainSM()
	{
		switch (MAIN_STATE) 
		{
		case IDLE:
			if(startMainSM)
			{
				MAIN_STATE = WAIT;
				firstIntroSM1Chars =  true;
				firstIntroSM2Chars =  true;
			}
			break;
			
		case WAIT:
			if (!startMainSM) 
			{
				// A request that is pending while startMainSM is false is discarded rather than
				// kept for later.
				startIntroSM1 = false;
				startIntroSM2 = false;
				MAIN_STATE = IDLE;
			}
			else if (GameAttribute.gameAttribute.hurdlesReset) 
			{
				// hurdlesReset is checked before the request flags. Any pending startIntro flag
				// stays set and is handled once STARTAGAIN returns to WAIT.
				MAIN_STATE = STARTAGAIN;
			}
			else if (startIntroSM1 == true) 
			{

				startIntroSM1 = false;
				MAIN_STATE = START_SM1;
			} 
			else if (startIntroSM2 == true) 
			{
				startIntroSM2 = false;
				MAIN_STATE = START_SM2;	
			}
			break;
		case COLLISION:
			break;
		case GAMEOVER:
			break;
		case STARTAGAIN:
			// Waits until both section machines are back in IDLE, so no intro is mid-placement. It
			// then clears the shared hurdlesReset flag itself.
			if (SM1_STATE == IDLE && SM2_STATE == IDLE) {
				GameAttribute.gameAttribute.hurdlesReset = false;
				MAIN_STATE = WAIT;
				firstIntroSM1Chars =  true;
				firstIntroSM2Chars =  true;
			}
			break;
		case START_SM1:
			// Seen by runHurdlesSM1 later in this same FixedUpdate, which starts the intro at
			// once.
			startHurdlesSM1 = true;
			MAIN_STATE = WAIT;
			break;
			
		case START_SM2:
			startHurdlesSM2 = true;
			MAIN_STATE = WAIT;
			break;
		}
	}

	/// <summary>
	/// IDLE starts the intro coroutine, INTRO polls introSM1done on each step, and leaving WAIT
	/// clears startHurdlesSM1. A new intro for this section therefore needs another request through
	/// the main machine.
	/// </summary>
	private void runHurdlesSM1()
	{
		switch (SM1_STATE) 
		{
		case IDLE:
			if (startHurdlesSM1) 
			{
				introSM1done = false;
				// StartCoroutine runs introSM1 right away up to its first yield. The style is
				// chosen and the old pieces are parked within this step.
				StartCoroutine ("introSM1");
				SM1_STATE = INTRO;
			}
			break;
		case INTRO:
			if (introSM1done) 
			{
				SM1_STATE = WAIT;	
			} 
			else 
			{
				SM1_STATE = INTRO;
			}
			break;
		case WAIT:
			if(hurdleSM1done = true)
			{
				// Returning to IDLE with startHurdlesSM1 cleared leaves this section ready for the
				// next START_SM1.
				firstIntroSM1Chars =  false;
				startHurdlesSM1 = false;
				SM1_STATE = IDLE;
			}
			break;

		case COLLISION:
			break;
		}
	}

	/// <summary>
	/// The work spans seven frames with six yields: choose a style and park the old pieces, park
	/// the old coins, then place columns 0 to 4 with a yield between columns. A column with no
	/// entries is skipped but still costs a frame, and introSM1done is set only after column 4.
	/// </summary>
	IEnumerator introSM1()
	{
		int start = 0;
		int end = 0;
		float bgOffset = 0;
		float ep2z = 0;

		int col0NumCnt = 0;
		int col1NumCnt = 0;
		int col2NumCnt = 0;
		int col3NumCnt = 0;
		int col4NumCnt = 0;

		Vector3 hurdOff0_r = new Vector3 (0, 0, 0);
		Vector3 hurdOff1_l = new Vector3 (0, 0, 0);
		int hurdDir = 0;
		
		int bgStyleId = 0;
		int bgStyleType = 0;

		// The distance is truncated to an int and is used only to choose the range below.
		distances = (int)GameAttribute.gameAttribute.distance;

		currlevel = gameDb.getLevel();
		
		// Style ids are drawn from start to end inclusive. Below level 6 the range is 1 to 24 at
		// any distance. From level 6 on, up to 300 gives 1 to 24 and up to 700 gives 13 to 24.
		// Beyond 700, level 12 gives 13 to 24 and other levels give 13 to 30.
		if (currlevel < 6) 
		{
			start = 1;
			end = 24;
		} 
		else if (distances <= 300) 
		{  
			// distances between 0m to 300m
			start = 1;
			end = 24;
		} 
		else if (distances <= 700) 
		{  
			//distances between 300m to 700m
			start = 13;
			end = 24;
		} 
		else if (currlevel == 12) 
		{  
			// level 12
			start = 13;
			end = 24;
		} 
		else 
		{  
			//distances beyond 700m
			start = 13;
			end = 30;
		}
		
		// With int bounds Random.Range excludes the maximum, so Range(0, end-start+1)+start covers
		// start..end. For start 13 and end 24, Range(0,12) yields 0 to 11, so the id is 13 to 24.
		currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		
		// The hurdle direction and offsets come from BgWorld's current SM1 background style, so
		// pieces follow the shape of that section.
		bgStyleId = BgWorld.instance.currSM1styleId;
		bgStyleType = BgWorld.instance.gs.BgStyleObj [bgStyleId].getStyleType ();
		hurdDir = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleDir ();
		
		// Section directions 3, 5, 25 and 27 supply two offsets, one for right-facing items and
		// one for left-facing items. introduceChars123 picks between them by the item's side value.
		// All other directions share a single offset.
		if (hurdDir == 3 || hurdDir == 5) 
		{
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (1);
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 330) 
		{
			// Direction 330 forces the empty style. Its offsets are never read, so they stay zero.
			currSM1styleId = GameStyles.EMPTYHDL;
		} 
		else if (hurdDir == 25) 
		{
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (1);
		} 
		else if (hurdDir == 27) 
		{
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleOff (1);
		} 
		else 
		{
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff();
			hurdOff1_l = hurdOff0_r;
		}
		
		// This second pass overrides the first. Directions 23 to 26 draw again from the same
		// range, 31 and 32 take the first id of the range, and 27 switches to EMPTYHDL even though
		// its two offsets were read above. Every other direction keeps the id drawn earlier.
		if (hurdDir == 26) 
		{
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 24 || hurdDir == 23) 
		{
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 25) 
		{
			currSM1styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
			else if (hurdDir == 32) 
		{
			currSM1styleId = start;
		}
			else if (hurdDir == 31) 
		{
			currSM1styleId = start;
		}
			else if (hurdDir == 27) 
		{
			currSM1styleId = GameStyles.EMPTYHDL;
		}

		// Column counts for columns 0 to 4 are read once here. introduceChars123 reads the count
		// of its own column again.
		currSM1styleName = gs.StyleObj[currSM1styleId].getStyleName();
		col0NumCnt = gs.StyleObj[currSM1styleId].getNumChars(0);
		col1NumCnt = gs.StyleObj[currSM1styleId].getNumChars(1);
		col2NumCnt = gs.StyleObj[currSM1styleId].getNumChars(2);
		col3NumCnt = gs.StyleObj[currSM1styleId].getNumChars(3);
		col4NumCnt = gs.StyleObj[currSM1styleId].getNumChars(4);

		// Each piece id names one fixed pooled object, so the section's old pieces are parked
		// before new ones are placed. Otherwise a piece left active from the last layout would
		// stay where it was.
		resetHurdles (SM1);
		yield return 0;

		// Coins are parked one frame later, which spreads the reset over two frames.
		resetFood (SM1);
		yield return 0;

		// Snapshot of the section origin. Every column placed below uses this value, even if
		// introPosSM1 changes during the remaining frames.
		bgPosSM1 = introPosSM1;
		
		if (col0NumCnt > 0) 
		{
			introduceChars123 (SM1, 0, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col1NumCnt > 0) 
		{
			introduceChars123 (SM1, 1, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col2NumCnt > 0) 
		{
			introduceChars123 (SM1, 2, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col3NumCnt > 0) 
		{
			introduceChars123 (SM1, 3, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col4NumCnt > 0) 
		{
			introduceChars123 (SM1, 4, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		
		// The section machine sees this on its next step and moves from INTRO to WAIT.
		introSM1done = true;

	}

	/// <summary>
	/// Parks the section's active pieces. Unlike ResetHurdles, it never calls Item.Reset.
	/// </summary>
	private void resetHurdles(int sm)
	{
		resetHurdles123 (sm);
	}
	
	/// <summary>
	/// Sends every active pooled piece of section sm back to posStart, unparented and inactive.
	/// Inactive pieces are skipped because they are already parked. The EpObj marker is not moved.
	/// </summary>
	private void resetHurdles123(int sm)
	{
		for (int i = 0; i < item_123_Prefab.Count; i++) 
		{
			int numObj = NumPF[i];
			for (int j = 0; j < numObj; j++) 
			{
				if(qHurdle[sm].hurdle[i].itemObj[j].itemActive)
				{
					if(qHurdle[sm].hurdle[i].itemObj[j] == null)
					{
						GameObject obj;
						obj = (GameObject)Instantiate (item_123_Prefab[i], posStart, Quaternion.identity);
						obj.name = "Item[" + sm + "][" + i + "][" + j + "]";
						Item item = obj.GetComponent<Item> ();
						item.itemID = i;
						item.transform.parent = null;
						item.transform.position = posStart;
						item.itemActive = false;
						
						qHurdle[sm].hurdle[i].itemObj[j] = item;
						item = null;
						obj = null;
					}
					else
					{
						qHurdle[sm].hurdle[i].itemObj[j].transform.parent = null;
						qHurdle[sm].hurdle[i].itemObj[j].transform.position = posStart;
						qHurdle[sm].hurdle[i].itemObj[j].itemActive = false;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Parks the active coins of all 23 groups the same way. Each group's coin count is read from
	/// its list instead of from a constant.
	/// </summary>
	private void resetFood(int sm)
	{
		for (int i = 0; i < coinGrpCnt; i++)
		{
			for (int j = 0; j < qHurdle[sm].coinGrp[i].itemObj.Count; j++)
			{
				if (qHurdle[sm].coinGrp[i].itemObj[j].itemActive) 
				{
					qHurdle[sm].coinGrp[i].itemObj[j].transform.parent = null;
					qHurdle[sm].coinGrp[i].itemObj[j].transform.position = posStart;
					qHurdle[sm].coinGrp[i].itemObj[j].itemActive = false;
				}
			}
		}
	}

	/// <summary>
	/// Same machine as runHurdlesSM1, driven by startHurdlesSM2, introSM2done and the introSM2
	/// coroutine.
	/// </summary>
	private void runHurdlesSM2()
	{
		switch (SM2_STATE) 
		{
		case IDLE:
			if (startHurdlesSM2) 
			{
				introSM2done = false;
				StartCoroutine ("introSM2");
				SM2_STATE = INTRO;
			}
			break;
		case INTRO:
			if (introSM2done) 
			{
				SM2_STATE = WAIT;	
			} 
			else 
			{
				SM2_STATE = INTRO;
			}
			break;
		case WAIT:
			if (hurdleSM2done = true) 
			{
				firstIntroSM2Chars =  false;
				startHurdlesSM2 = false;
				SM2_STATE = IDLE;
			}
			break;
			
		case COLLISION:
			break;
		}
	}
	
	/// <summary>
	/// Same sequence as introSM1, for section SM2 with its own distance limits. Up to 500 gives 1
	/// to 24, up to 1000 gives 13 to 24, and beyond that gives 13 to 36. There is no level 12 case.
	/// </summary>
	IEnumerator introSM2()
	{
		int start = 0;
		int end = 0;
		float bgOffset = 0;
		float ep1z = 0;

		int col0NumCnt = 0;
		int col1NumCnt = 0;
		int col2NumCnt = 0;
		int col3NumCnt = 0;
		int col4NumCnt = 0;
		
		int bgStyleId = 0;
		int bgStyleType = 0;
		
		Vector3 hurdOff0_r = new Vector3 (0, 0, 0);
		Vector3 hurdOff1_l = new Vector3 (0, 0, 0);
		int hurdDir = 0;

		currlevel = gameDb.getLevel();
		distances = (int)GameAttribute.gameAttribute.distance;
		if (currlevel < 6) 
		{
			start = 1;
			end = 24;
		}
		else if (distances <= 500) 
		{  
			// distances between 0m to 500m
			start = 1;
			end = 24;
		} 
		else if (distances <= 1000) 
		{  
			//distances between 500m to 1000m
			start = 13;
			end = 24;
		} 
		else 
		{  
			//distances beyond 1000m
			start = 13;
			end = 36;
		}

		// Example: at distance 1200 on level 8, start is 13 and end is 36, so Range(0,24)+13 gives
		// an id from 13 to 36.
		currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		
		bgStyleId = BgWorld.instance.currSM2styleId;
		bgStyleType = BgWorld.instance.gs.BgStyleObj [bgStyleId].getStyleType ();
		hurdDir = BgWorld.instance.gs.BgStyleObj [bgStyleId].getHurdleDir ();

		// Direction 330 is tested first here. The result is the same as in introSM1, which tests
		// it after 3 and 5.
		if (hurdDir == 330) 
		{
			currSM2styleId = GameStyles.EMPTYHDL;
		} 
		else if (hurdDir == 3 || hurdDir == 5) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		} 
		else if (hurdDir == 25) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		} 
		else if (hurdDir == 27) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		} 
		else 
		{
			hurdOff0_r = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff();
			hurdOff1_l = hurdOff0_r;
		}

		// Same override pass as in introSM1. Direction 27 again ends on EMPTYHDL while keeping the
		// two offsets it read.
		if (hurdDir == 26) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 24 || hurdDir == 23) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 25) 
		{
			currSM2styleId = UnityEngine.Random.Range (0, (end-start)+1)+start;
		}
		else if (hurdDir == 32) 
		{
			currSM2styleId = start;
		}
		else if (hurdDir == 31) 
		{
			currSM2styleId = start;
		}
		else if (hurdDir == 27) 
		{
			currSM2styleId = GameStyles.EMPTYHDL;
		}
		
		currSM2styleName = gs.StyleObj[currSM2styleId].getStyleName();
		col0NumCnt = gs.StyleObj[currSM2styleId].getNumChars(0);
		col1NumCnt = gs.StyleObj[currSM2styleId].getNumChars(1);
		col2NumCnt = gs.StyleObj[currSM2styleId].getNumChars(2);
		col3NumCnt = gs.StyleObj[currSM2styleId].getNumChars(3);
		col4NumCnt = gs.StyleObj[currSM2styleId].getNumChars(4);

		// The pieces and the coins are parked in two separate frames before placement starts, as
		// in introSM1.
		resetHurdles (SM2);
		yield return 0;

		resetFood (SM2);
		yield return 0;

		// The origin is taken after the two parking frames, so the value introPosSM2 holds at that
		// point is used for every column.
		bgPosSM2 = introPosSM2;
		
		if (col0NumCnt > 0) 
		{
			introduceChars123 (SM2, 0, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col1NumCnt > 0) 
		{
			introduceChars123 (SM2, 1, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col2NumCnt > 0) 
		{
			introduceChars123 (SM2, 2, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col3NumCnt > 0) 
		{
			introduceChars123 (SM2, 3, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		yield return 0;
		
		if (col4NumCnt > 0) 
		{
			introduceChars123 (SM2, 4, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		}
		
		// Lets runHurdlesSM2 leave INTRO on its next step.
		introSM2done = true;

	}

	/// <summary>
	/// This places every entry of one style column. Each entry holds a lane (ch[0]), a slot along
	/// the run (ch[1]), a piece id (ch[2]) and a side flag (ch[3]). The section direction chooses
	/// the axis and facing, and pieceId chooses which pooled object or coin group is moved under the
	/// section's parent.
	/// </summary>
	private void introduceChars123(int SM,int col, int style, Vector3 bgpos, int hurdDir, Vector3 hurdOff0_r, Vector3 hurdOff1_l)
	{
		// getChars replaces this array. ch[3] is read below, so each entry needs at least four
		// values.
		int[] ch = new int[3];
		float ui;
		float up;
		int coinCount;
		
		int slot = 0;
		int pieceId = 0;
		int lane = 0;
		int side = 0;
		int numChars = gs.StyleObj[style].getNumChars(col);
		
		float x = 0;
		float y = 0;
		float z = 0;
		float slope = 0;
		Vector3 offset = new Vector3 (0, 0, 0);
		Vector3 facing = new Vector3 (0, 0, 0);
		Vector3 itemOffset = new Vector3 (0, 0, 0);
		Vector3 itemAngle = new Vector3 (0, 0, 0);

		// Records which axis branch ran, for the coin loops: 4 is along +z, 2 along +x, 1 along
		// -x. Coin lines step forward along that axis and the arcs step backward.
		int posTag = 0;

		for (int i = 0; i < numChars; i++) 
		{
			ch = gs.StyleObj [style].getChars (col, i);

			// The style's own offset and angle for this entry. They are added to the direction's
			// base offset and facing after the branch.
			itemOffset = gs.StyleObj [style].getOff (col, i);
			itemAngle = gs.StyleObj [style].getAng(col,i);

			lane = ch[0];
			slot = ch [1];

			pieceId = ch[2];
			side = ch[3];

			// For these directions the run axis is local z: the slot index moves the item along z
			// and the lane index chooses x.
			if (hurdDir == 4 || hurdDir == 5 || hurdDir == 27 || hurdDir == 8 || hurdDir == 9|| hurdDir == 10 || hurdDir == 11 || hurdDir == 12 || hurdDir == 26||hurdDir == 24  || hurdDir == 32 || hurdDir == 31  || hurdDir == 25) 
			{
				// Each slot is 8 units long and items sit at its centre. For example, slot 0 gives
				// z 4 and slot 2 gives z 20.
				z = slot * 8 + 4;
				
				// Lane 0 to 4 picks the x across the run. Any other lane leaves x as the previous
				// entry set it.
				if (lane == 0) 
				{
					x = leftLx;
				} 
				else if (lane == 1) 
				{
					x = sublLx;
				} 
				else if (lane == 2) 
				{
					x = middleLx;
				} 
				else if (lane == 3) 
				{
					x = subrLx;	
				} 
				else if (lane == 4) 
				{
					x = rightLx;	
				}
				
				offset = hurdOff0_r;
				facing = new Vector3(0,0,0);
				posTag = 4;

				// Directions 5 and 27 with side 1 use the second offset. Direction 25 reads two
				// offsets in the intro but always uses the first one in this branch.
				if ((hurdDir == 5 && side == 1) || (hurdDir == 27 && side == 1)) 
				{
					offset = hurdOff1_l;
				} 
				else 
				{
					offset = hurdOff0_r;
				}
			} 
			else if (hurdDir == 2 || (hurdDir == 3 && side==2)||hurdDir == 13 || hurdDir == 23 ) 
			{
				// The run is along +x and the facing is 90. Lanes go on z with the sign flipped.
				// Example: slot 1, lane 4 gives x 12 and z -1.8.
				x = slot * 8 + 4;
				
				if (lane == 0) 
				{
					z = -leftLx;
				} 
				else if (lane == 1) 
				{
					z = -sublLx;
				} 
				else if (lane == 2) 
				{
					z = -middleLx;
				} 
				else if (lane == 3) 
				{
					z = -subrLx;	
				} 
				else if (lane == 4) 
				{
					z = -rightLx;	
				}

				offset = hurdOff0_r;
				facing = new Vector3(0,90,0);
				posTag = 2;
			} 
			else if (hurdDir == 1 || (hurdDir == 3 && side ==1) || hurdDir == 7) 
			{
				// The run is along -x and the facing is 270. Lanes go on z without the sign flip.
				// Example: slot 0, lane 0 gives x -4 and z -1.8.
				x = slot * 8 + 4;
				x = -x;
				
				if (lane == 0) 
				{
					z = leftLx;
				} 
				else if (lane == 1) 
				{
					z = sublLx;
				} 
				else if (lane == 2) 
				{
					z = middleLx;
				} 
				else if (lane == 3) 
				{
					z = subrLx;	
				} 
				else if (lane == 4) 
				{
					z = rightLx;	
				}

				// Only direction 3 with side 1 takes the second offset in this branch.
				if (hurdDir == 3 && side == 1) 
				{
					offset = hurdOff1_l;
				} 
				else 
				{
					offset = hurdOff0_r;
				}
				facing = new Vector3(0,270,0);
				posTag = 1;
			}

			offset = offset + itemOffset;
			// The rotation is later applied through eulerAngles, which is a world rotation, while
			// the position is local to the parent.
			facing = facing + itemAngle;
			
			// The parent is moved to the origin before each child is attached, so every
			// localPosition below is measured from bgpos.
			qHurdle[SM].parentObj.transform.position = bgpos;

			// Each pieceId value selects one fixed pooled item, given as a prefab index and a copy
			// index. For example, pieceId 5 uses hurdle[PF.destroytruck] copy 1. A layout that uses
			// the same pieceId twice therefore moves the same object twice, and the last placement
			// wins.
			if (pieceId == 4) 
			{
				
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[0].itemActive = true;
			} 
			else if (pieceId == 5) 
			{
				
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 6) 
			{
				
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.destroytruck].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 7) 
			{
				
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 8) 
			{
				
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 9) 
			{
				
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.lifttruck].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 10) 
			{
				
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 11) 
			{

				qHurdle[SM].hurdle[PF.loadtruck].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 12) 
			{

				qHurdle[SM].hurdle[PF.loadtruck].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.loadtruck].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 13) 
			{

				qHurdle[SM].hurdle[PF.laddertruck].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 15) 
			{

				// Out of numeric order: pieceId 15 uses copy 1 and pieceId 14 uses copy 2.
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 14) 
			{

				qHurdle[SM].hurdle[PF.laddertruck].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.laddertruck].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 16) 
			{

				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 17) 
			{

				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 18) 
			{

				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.doublecontainer].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 19) 
			{
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 20) 
			{
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 21) 
			{
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.drillertruck].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 22) 
			{
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 23) 
			{
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 24) 
			{
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.fullsignboard].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 25) 
			{
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[0].itemActive = true;
				
			} 
			else if (pieceId == 26) 
			{
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[1].itemActive = true;
				
			} 
			else if (pieceId == 27) 
			{   
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[2].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.onesideboard].itemObj[2].itemActive = true;
				
			} 
			else if (pieceId == 28) 
			{   
				// onesideboardRigth has only two copies (NumPF[10] = 2), and pieceIds 28 and 29
				// use both of them.
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[0].itemActive = true;

			} 
			else if (pieceId == 29) 
			{   
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.onesideboardRigth].itemObj[1].itemActive = true;

			} 
			else if (pieceId == 30) 
			{   
				// Roadblock has five copies, one each for pieceIds 30 to 34.
				qHurdle[SM].hurdle[PF.roadblock].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[0].itemActive = true;
			} 
			else if (pieceId == 31) 
			{   
				qHurdle[SM].hurdle[PF.roadblock].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[1].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[1].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[1].itemActive = true;

			} 
			else if (pieceId == 32) 
			{ 
				qHurdle[SM].hurdle[PF.roadblock].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[2].transform.localPosition =  new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[2].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[2].itemActive = true;

			} 
			else if (pieceId == 33) 
			{ 
				qHurdle[SM].hurdle[PF.roadblock].itemObj[3].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[3].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[3].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[3].itemActive = true;

			} 
			else if (pieceId == 34) 
			{
				qHurdle[SM].hurdle[PF.roadblock].itemObj[4].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[4].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[4].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.roadblock].itemObj[4].itemActive = true;

			} 
			else if (pieceId == 35) 
			{
				// Level_end has a single copy, so at most one pieceId 35 entry per layout keeps
				// its own place.
				qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.eulerAngles = facing;
				qHurdle[SM].hurdle[PF.level_end].itemObj[0].itemActive = true;

			} 
			else if (pieceId == 42) 
			{
				// A coin line starts 3.5 above the entry's x and z and steps 1.6 along the run.
				// Example, posTag 4 at slot 0: z is 4, 5.6, 7.2, 8.8, 10.4 and 12, so six coins
				// span one 8-unit slot.
				coinCount = 6;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[0].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[0].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[0].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[0].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 43) 
			{
				// Eight coins at 1.6 spacing end 11.2 past the start, which reaches into the next
				// slot.
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[1].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[1].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[1].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[1].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 44) 
			{
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[2].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[2].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[2].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[2].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 45) 
			{
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[3].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[3].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[3].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[3].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 46) 
			{
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[4].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[4].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[4].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[4].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 48) 
			{
				coinCount = 6;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[5].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[5].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[5].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[5].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 49) 
			{
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[6].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[6].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[6].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[6].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			else if (pieceId == 50) 
			{
				// Example, posTag 4 starting at x -0.9 and z 4: the coins land at (-0.9, 4),
				// (-0.9, 5.5), (-0.9, 7), (0, 8.5) and (0.9, 10).
				coinCount = 5;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[11].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[11].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[11].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[11].itemObj[j].itemActive = true;
					// The first three coins run straight. After the third coin (j >= 2) each step
					// also moves 0.9 sideways, so coins 4 and 5 drift across toward the next lane.
					// pieceId 51 drifts the opposite way.
					if(posTag == 4) 
					{
						z += 1.5f;
						if(j >= 2) x += 0.9f;
					}
					if(posTag == 2) 
					{
						x += 1.5f;
						if(j >= 2) z -= 0.9f;
					}
					if(posTag == 1) 
					{
						x -= 1.5f;
						if(j >= 2) z += 0.9f;
					}
				}
			}
			else if (pieceId == 51) 
			{
				// Same five-coin shape as pieceId 50 with every sideways step reversed, so from
				// the same start it drifts toward the other lane.
				coinCount = 5;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[12].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[12].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[12].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[12].itemObj[j].itemActive = true;
					if(posTag == 4) 
					{
						z += 1.5f;
						if(j >= 2) x -= 0.9f;
					}
					if(posTag == 2) 
					{
						x += 1.5f;
						if(j >= 2) z += 0.9f;
					}
					if(posTag == 1) 
					{
						x -= 1.5f;
						if(j >= 2) z -= 0.9f;
					}
				}
			}
			else if (pieceId == 36) 
			{
				// Coin j sits at height 3.5 + sin(j × 0.528), about 3.5, 4.0, 4.37, 4.5, 4.36,
				// 3.98, 3.47 and 2.98. Each step moves 2.2 back along the run, so the eight coins
				// cover 15.4 units.
				coinCount = 8;
				y = 0;
				float w = 0.528f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[13].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					// y starts at 0 and is only updated after a coin is placed, so coin j uses the
					// sine of j and the first coin sits at exactly 3.5.
					qHurdle[SM].coinGrp[13].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[13].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[13].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 1f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 40) 
			{
				// Half the amplitude and a negative rate turn the arc into a dip, about 3.5, 3.25,
				// 3.07, 3.0, 3.07, 3.26, 3.51 and 3.76, stepping 2.2 back along the run.
				coinCount = 8;
				y = 0;
				float w = -0.528f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[20].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[20].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[20].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[20].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 41) 
			{
				// Same dip as pieceId 40, built from coin group 21.
				coinCount = 8;
				y = 0;
				float w = -0.528f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[21].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[21].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[21].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[21].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 0.5f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 38) 
			{
				// Same arc as pieceId 36, built from coin group 14.
				coinCount = 8;
				y = 0;
				float w = 0.528f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[14].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[14].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[14].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[14].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 1f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 39) 
			{
				// Same arc as pieceId 36, built from coin group 15.
				coinCount = 8;
				y = 0;
				float w = 0.528f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[15].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[15].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[15].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[15].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 1f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 37) 
			{
				// Same arc as pieceId 36, built from coin group 16.
				coinCount = 8;
				y = 0;
				float w = 0.528f;

				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[16].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[16].itemObj[j].transform.localPosition = 
						new Vector3(x, y+3.5f, z)+offset;
					qHurdle[SM].coinGrp[16].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[16].itemObj[j].itemActive = true;
					float wr = j + 1;
					if(posTag == 4) 
					{
						y = 1f * Mathf.Sin(wr*w);
						z -= 2.2f;
					}
					if(posTag == 2) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x -= 2.2f;
					}
					if(posTag == 1) 
					{
						y = 1f * Mathf.Sin(wr*w);
						x += 2.2f;
					}
				}
			}
			else if (pieceId == 47) 
			{
				// Straight eight-coin line like pieceId 43, built from coin group 19.
				coinCount = 8;
				y = 3.5f;
				for (int j = 0; j < coinCount; j++) 
				{
					qHurdle[SM].coinGrp[19].itemObj[j].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].coinGrp[19].itemObj[j].transform.localPosition = new Vector3(x, y, z)+offset;
					qHurdle[SM].coinGrp[19].itemObj[j].transform.eulerAngles = facing;
					qHurdle[SM].coinGrp[19].itemObj[j].itemActive = true;
					if(posTag == 4) z += 1.6f;
					if(posTag == 2) x += 1.6f;
					if(posTag == 1) x -= 1.6f;
				}
			}
			// A pieceId of 0 places the end-point marker EpObj rather than a pooled item. It reuses
			// the x, z and offset computed for this entry.
			if (pieceId == 0){
				// The resetHurdles123 and resetFood passes never move EpObj, so it stays where the
				// last pieceId 0 entry put it.
				qHurdle[SM].parentObj.transform.position = bgpos;
				
				qHurdle[SM].EpObj.transform.parent = qHurdle[SM].parentObj.transform;
				qHurdle[SM].EpObj.transform.localPosition = new Vector3(x, 0, z)+offset;
				qHurdle[SM].EpObj.transform.eulerAngles = facing;
			}
		}
	}

	/// <summary>
	/// Destroys every pooled piece and coin of both sections and ends with both qHurdle entries
	/// null. Nothing here rebuilds them, so the intro, park and Reset routines must not run
	/// afterward.
	/// </summary>
	public void NullObjects()
	{
		NullHurdles(SM1);
		NullHurdles(SM2);
	}
	
	/// <summary>
	/// Destroys the pieces first, then the coins, and nulls each list slot and then the whole
	/// section. The section's parentObj and EpObj are not destroyed here.
	/// </summary>
	private void NullHurdles(int sm)
	{
		for (int i = 0; i < item_123_Prefab.Count; i++) 
		{
			int numObj = NumPF[i];
			for (int j = 0; j < numObj; j++) 
			{
				if(qHurdle[sm].hurdle[i].itemObj[j] != null)
				{
					Destroy(qHurdle[sm].hurdle[i].itemObj[j].gameObject);
				}
			}
			if(qHurdle[sm].hurdle[i] != null)
			{
				qHurdle[sm].hurdle[i] = null;
			}
		}
		
		for (int i = 0; i < coinGrpCnt; i++) 
		{
			for (int j = 0; j < qHurdle[sm].coinGrp[i].itemObj.Count; j++) 
			{
				if(qHurdle[sm].coinGrp[i].itemObj[j] != null)
				{
					Destroy(qHurdle[sm].coinGrp[i].itemObj[j].gameObject);
				}
			}
			if(qHurdle[sm].coinGrp[i] != null)
			{
				qHurdle[sm].coinGrp[i] = null;
			}
		}
		
		if(qHurdle[sm] != null)
		{
			qHurdle[sm] = null;
		}
	}

	/// <summary>
	/// Calls Item.Reset on each non-null pooled piece of section sm. Coin groups and the marker are
	/// not included, and within this class only Reset calls this.
	/// </summary>
	private void ResetHurdles(int sm)
	{
		for (int i = 0; i < item_123_Prefab.Count; i++) 
		{
			int numObj = NumPF[i];
			for (int j = 0; j < numObj; j++) 
			{
				if(qHurdle[sm].hurdle[i].itemObj[j] != null)
				{
					qHurdle[sm].hurdle[i].itemObj[j].Reset();
				}
			}
		}
	}
}
