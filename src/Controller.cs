/*
 * Moves a runner player with a CharacterController. WaitStart starts UpdateAction, which runs once
 * per frame while GameAttribute life is above zero. It first steers the camera through two intro
 * phases, then moves the player forward in three lanes. Wall triggers handled in WallCollision set
 * turnCol, moveStyle, preMoveStyle and turnType, and the loop then follows quadratic Bezier
 * segments before snapping lanes, heading and camera to the new axis. The turnPathCnt counter is
 * shared by both intro phases and by multi-segment turns. Power-ups run as named countdown
 * coroutines that restore speed and UI when they expire, and Reset stops every coroutine before
 * rebuilding state and restarting the loop.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Shape of turn a wall trigger asks for. WallCollision reads it from the trigger's TurnItem, and
/// TurningLeft and TurningRight choose control points from it. Values run from 0 to 22 in
/// declaration order: the explicit 21 on YLngLtSR matches its position, so YLtRtSLt is 22.
/// </summary>
public enum TurnType
{
	None,
	LtTurn,
	RtTurn,
	LtLngTurn,
	RtLngTurn,
	LtRtTurn,
	LtRtLngTurn,
	FullLtTurn,
	FullRtTurn,
	YLt,
	YRt,
	SLt,
	SRt,
	YLtRt,
	YLngLt,
	YLngLtRt,
	YLngRt,
	YLngRtFull,
	YLngRtHalf,
	SLtRt,
	LtRt,
	YLngLtSR = 21,
	YLtRtSLt
}

[RequireComponent(typeof(CharacterController))]
public class Controller : MonoBehaviour
{

	/// <summary>
	/// Indices passed to AnimationController.SwitchState and currentState.
	/// </summary>
	private const int RunAnim = 0, LeftAnim = 1, RightAnim = 2, Left_turnAnim = 3, Right_turnAnim = 4, JumpAnim = 5, SlideAnim = 6, DeadAnim = 7, WinAnim = 8, IdleAnim = 9;

	/// <summary>
	/// Lateral spacing between lane centres. The side lanes sit this far either side of
	/// posMiddleRef, so a middle of 0 gives -1.75 and 1.75.
	/// </summary>
	public const float refOff = 1.75f;

	private const int LEFTSTAND = 1, RIGHTSTAND = 2, MIDDLESTAND = 3;

	/// <summary>
	/// Each movement step subtracts this times Time.deltaTime from moveDir.y, so downward velocity
	/// builds while the player is airborne.
	/// </summary>
	public float gravity;

	/// <summary>
	/// Overwritten from GameAttribute.speed in Start and on every MoveForward call. doIntro1 sets
	/// it to 10 for the camera fly-in, and the turning methods use it as distance per second along
	/// the curve.
	/// </summary>
	public float speedMove = 5.0f;
	/// <summary>
	/// Upward velocity added by Jump and JumpSeccond; QuickGround removes three times this amount.
	/// </summary>
	public float jumpValue;


	private AnimatorStateInfo currentBaseState;			

	/// <summary>
	/// World coordinate of each lane centre on the current lateral axis: x while running along z,
	/// and z while running along x. Recomputed from pointC at the end of every turn.
	/// </summary>
	public float posLeftRef = -refOff;
	public float posRightRef = refOff;
	
	
	/// <summary>
	/// Loaded from GameData in Start and compared with the string "true" before any sound plays.
	/// </summary>
	public string soundEnable = "true";

	/// <summary>
	/// FixedUpdate tick counter that slows the power-up countdown.
	/// </summary>
	private int count = 0;	
	
	
	[HideInInspector]
	public bool isRoll;
	
	
	
	/// <summary>
	/// While this is set, Jump arms jumpSecond, so one extra Up input in the air adds another
	/// jumpValue. JumpDouble turns it on for a timed span.
	/// </summary>
	[HideInInspector]
	public bool isDoubleJump;
	
	[HideInInspector]
	public bool isMultiply;
	
	[HideInInspector]
	public CharacterController characterController;

	/// <summary>
	/// Seconds left in the current Sprint. While it is above zero, HitObstacle shakes the camera
	/// without costing a life.
	/// </summary>
	[HideInInspector]
	public float timeSprint;

	[HideInInspector]
	public float timeMagnet;

	[HideInInspector]
	public float timeMultiply;

	/// <summary>
	/// Countdown for the slow-speed effect started by SlowSpeed and consumed by CancelSlowSpeed.
	/// </summary>
	[HideInInspector]
	public float timeJump;

	[HideInInspector]
	public float timeDoubleJump;
	
	bool RockBlastDone;

	/// <summary>
	/// activeInput arms one gesture so that only one direction is taken per press. mouseDown tracks
	/// a held press. jumpSecond allows one mid-air boost.
	/// </summary>
	private bool activeInput, jumpSecond, mouseDown;
	/// <summary>
	/// moveDir is the velocity built by MoveForward, and also the per-frame displacement built by
	/// the turning methods. direction is the lane-correction velocity from the CheckLane methods,
	/// which MoveForward adds on top.
	/// </summary>
	private Vector3 moveDir, direction;
	/// <summary>
	/// Pointer position that swipe distances are measured from.
	/// </summary>
	private Vector2 currentPos;
	private Vector3 currectPosCharacter;
	
	public bool keyInput, touchInput;

  
	public ItemAnimateCol coinRotate;
	public GameObject magnet;

	/// <summary>
	/// Set in Start to the Controller that started most recently.
	/// </summary>
	public static Controller instace;

	/// <summary>
	/// True from a wall trigger until the turn finishes. While set, UpdateAction runs turn code
	/// instead of reading input and running straight.
	/// </summary>
	public bool turnCol;
	/// <summary>
	/// Trigger position; every turn curve is placed relative to it.
	/// </summary>
	private Vector3 turnTransPos;
	/// <summary>
	/// World point where the current curve segment ends, kept at the trigger's height. The new lane
	/// centres are taken from it after the turn.
	/// </summary>
	private Vector3 pointA, pointB, pointC;
	private Vector3 tmpPos;
	/// <summary>
	/// Distance travelled along the current curve and the curve's estimated length. Their ratio is
	/// the Bezier parameter.
	/// </summary>
	private float curMoveDist, futMoveDist, totMoveDist;
	/// <summary>
	/// Curve start, computed control point, curve end, the point the curve must pass at its
	/// half-way parameter, and the offset added to p2 when computing pointC.
	/// </summary>
	private Vector3 p0, p1, p2, fp, poff;
	public Vector3 turnDir;
	public Vector3 turnDelta;
	public float posMiddleRef;

	private Transform targetRot;
	private Transform camTrans;
	private Vector3 curPos, prePos;

	public bool changeEpPos;
	public float epPosXoff;

	/// <summary>
	/// Index of the current segment. It is reused by the intro phases and by multi-segment turns,
	/// so every phase that uses it resets it first.
	/// </summary>
	private int turnPathCnt;
	/// <summary>
	/// Number of segments an S-style turn runs before it ends.
	/// </summary>
	private int maxTurnPathCnt;
	/// <summary>
	/// Sideways shift added to the later segments of long Y turns. It is chosen from the lane the
	/// player occupied at the trigger.
	/// </summary>
	private float yLngTurnOff;
	public TurnType turnType;

	public GameObject HERO;
	/// <summary>
	/// Second reference to the same CharacterController component as characterController.
	/// </summary>
	private CharacterController myController;
	public bool DashFlag;
	private GameObject smallbox;

	public float rhinoScoreAdd;
	public float rhinoScoreSub;
	public GameObject effectHit;
	public GameObject effectCoin;
	public GameObject effectdust;
	public bool useAbsorb;

	public GameObject rockBlastObj;
	public Vector3 posRockBlast;
	public Vector3 angRockBlast;

	private GameObject basket;
	private GameObject basketEfft;
	private Vector3 posDoor;
	private Vector3 angDoor;

	public GameObject SlowPowerUp;

	/// <summary>
	/// The Init flags make doIntro1 and doIntro2 rebuild their path on the next call. The Done
	/// flags tell UpdateAction to advance turnPathCnt. doIntro2Active is set while the second intro
	/// runs.
	/// </summary>
	private bool doIntro1Init, doIntro1Done, doIntro2Init, doIntro2Done, doIntro2Active;

	[HideInInspector]
	public bool startCameraFollow;

	/// <summary>
	/// Seconds accumulated for the intro holds.
	/// </summary>
	private float tmcount;

	public GameObject Shield;

	private int smashSoundCnt;
	private bool HeadStartActive;
	private bool slowSpeedActive;
	private bool bambogate;
	private bool transformToRhino;
	public bool bridgeFallingBloodAnim;

	private GameObject DOOR_UP;
	private Animator DoorUpAnim;
	private GameObject STARTDOOR_UP;
	private Animator StartDoorUpAnim;
	private AnimatorStateInfo currentDoorState;

	public bool Dead1;
	public bool Dead2;

	public GameObject shieldPower_particle;
	public GameObject magnetPower_particle;
	public GameObject slowPower_particle;
	public GameObject dissapear_particle;

	private bool startAcc;
	private bool LevelEndEnable;

	public GameObject back_but;
	public GameObject pause_but;

	private Text courtesyText;

	private Vector3 posCamera;
	/// <summary>
	/// For each axis, records whether the intro camera starts at or above p2's coordinate, so
	/// doIntro1 can measure the remaining distance with the right sign.
	/// </summary>
	private bool xdir, ydir, zdir;
	private bool waitEn;

	/// <summary>
	/// After a side hit, blocks swipe and key input and further bounces until one second has
	/// accumulated or the player reaches a lane centre.
	/// </summary>
	private bool checkSideCollision;
	private float countDeleyInput;

	private GameObject go;

	/// <summary>
	/// Makes TurningLeft or TurningRight build a new curve on their next call; each sets it back to
	/// false once the curve is built.
	/// </summary>
	private bool firstTurnCol = true;

	/// <summary>
	/// Full-path state hashes, computed once so that Animator state checks compare integers rather
	/// than strings.
	/// </summary>
	private static int RightState = Animator.StringToHash("Base Layer.Right");
	private static int LeftState = Animator.StringToHash("Base Layer.Left");
	private static int RightTurnState = Animator.StringToHash("Base Layer.RightTurn");
	private static int LeftTurnState = Animator.StringToHash("Base Layer.LeftTurn");
	private static int Jump1State = Animator.StringToHash("Base Layer.Jump1");
	private static int Jump2State = Animator.StringToHash("Base Layer.Jump2");
	private static int Jump3State = Animator.StringToHash("Base Layer.Jump3");
	private static int Slide1State = Animator.StringToHash("Base Layer.Slide1");
	private static int Slide2State = Animator.StringToHash("Base Layer.Slide2");
	private static int Slide3State = Animator.StringToHash("Base Layer.Slide3");
	private static int WinState = Animator.StringToHash("Base Layer.Win");
	private static int Dead1State = Animator.StringToHash("Base Layer.Dead1");
	private static int Dead2State = Animator.StringToHash("Base Layer.Dead2");
	private static int DoorUpState = Animator.StringToHash("Base Layer.up");
	private static int DoorOpenState = Animator.StringToHash("Base Layer.open");

	/// <summary>
	/// Holds at most one input per frame. KeyInput, TouchInput or DirectionAngleInput set it, and
	/// MoveForward and the CheckLane methods read it. Null means no gesture.
	/// </summary>
	public enum DirectionInput
	{
		Null,
		Left,
		Right,
		Up,
		Down
	}

	/// <summary>
	/// Target lane; the CheckLane methods steer toward the matching lane centre.
	/// </summary>
	public enum Position
	{
		Middle,
		Left,
		Right
	}

	/// <summary>
	/// Values for moveStyle. The three MOVING styles name the running axis: +z, +x and -x. The
	/// other values are turns in progress.
	/// </summary>
	public static int MOVING_STRAIGHT = 0, MOVING_RIGHT =1, MOVING_LEFT=2, TURNING_LEFT=3, TURNING_RIGHT=4, FULL_RIGHT=5, FULL_LEFT=6, STURNING_LEFT=7, STURNING_RIGHT=8;

	public int moveStyle = MOVING_STRAIGHT;
	/// <summary>
	/// Running style saved when a turn begins. The turn-end code uses it to choose the new axis and
	/// lane layout.
	/// </summary>
	private int preMoveStyle = MOVING_STRAIGHT;
	
	private Position positionStand;
	private DirectionInput directInput;
	
	/// <summary>
	/// Caches scene objects by name or tag, so those objects must exist when this runs. Mega head
	/// start is tested before the regular head start, and both apply only when the tutorial flag
	/// loads as "false". The head-start counts are not spent here; Reset spends them. The update
	/// loop is started 0.2 s later through WaitStart.
	/// </summary>
	void Start () {	
		smallbox = GameObject.Find("smallbox");
		soundEnable = GameData.LoadSound ();


		instace =this;
		
		camTrans = GameObject.FindGameObjectWithTag("MainCamera").transform;
		
		
		characterController = GetComponent<CharacterController>();
		
		speedMove = GameAttribute.gameAttribute.speed;
	
	
		jumpSecond = false;
		magnet.SetActive(false);
		SlowPowerUp.SetActive(false);
		Shield.SetActive(false);
		
		myController = GetComponent<CharacterController> ();
		
		posMiddleRef = 0f;
		posLeftRef = -refOff;
		posRightRef = refOff;
		
		basket = GameObject.Find("basket");

		basketEfft = GameObject.Find ("basketEffect");
		
		pause_but = GameObject.Find("Pause");
		
		shieldPower_particle.SetActive(false);
		magnetPower_particle.SetActive(false);
		slowPower_particle.SetActive(false);
		dissapear_particle.SetActive(false);
		
		DOOR_UP= GameObject.Find("door1");
		DoorUpAnim = DOOR_UP.GetComponent<Animator>();
		DOOR_UP.gameObject.active=true;
		
		STARTDOOR_UP = GameObject.Find("start");
		StartDoorUpAnim = STARTDOOR_UP.GetComponent<Animator>();
		STARTDOOR_UP.gameObject.active=true;
		
		RockBlastDone = false;
		
		HERO = GameObject.Find("Hero");
		if(HERO.GetComponent<BoxCollider>()!=null){
			HERO.GetComponent<BoxCollider>().enabled = false;
		}
		if(HERO.GetComponent<CapsuleCollider>()!=null){
			HERO.GetComponent<CapsuleCollider>().enabled = true;
		}
		
		if (GameControl.gc.megaheadstartCount > 0 && GameData.LoadTutorial().Equals("false")) 
		{
			HERO.SetActive(false);
			DashFlag = true;
		}
		else if (GameControl.gc.headstartCount > 0 && GameData.LoadTutorial().Equals("false")) 
		{
			HERO.SetActive(false);
			DashFlag = true;
		} else {
			HERO.SetActive(true);
		}
		
		// Fixes the controller capsule at radius 0.4, centred 0.44 up.
		characterController.center = new Vector3 (0f, 0.44f, 0f);
		characterController.radius = 0.4f;
				
		Invoke("WaitStart",0.2f);
		startCameraFollow = false;
		LevelEndEnable = false;

		courtesyText = GameObject.Find ("Courtesy").GetComponent<Text> ();
		courtesyText.gameObject.SetActive (false);
		
		// Keeps the device screen awake for the whole session.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		PowerUpManager.instance.PowerUpButtonInActive();
		
	}

	/// <summary>
	/// Clears every power-up and switches AnimationController to the WinAnim state.
	/// </summary>
	public void IdleAnimation()
	{

		resetPowerUps();
		AnimationController.instance.SwitchState(WinAnim);
	}

    /// <summary>
    /// Restarts the update loop 0.2 s later without resetting any state. Reset is the call that
    /// also rebuilds position and power-ups.
    /// </summary>
    public void StartAgain()
    {
		Invoke("WaitStart",0.2f);
    }

    /// <summary>
    /// Every trigger passes through WallCollision for the turn tags first. A "missionJump" hit ends
    /// the else-if chain below, so the coin, tunnel and Item checks are skipped for that trigger.
    /// Coins are ignored here while MagneticActiveCnt is set.
    /// </summary>
    void OnTriggerEnter(Collider col)
	{

		WallCollision(col);
		
		// The camera stop forces the middle lane and sets LevelEndEnable, which turns off tilt
		// steering in MoveForward.
		if(col.tag == "cameraStop"){
			positionStand = Position.Middle;
			LevelEndEnable = true;
			courtesyText.gameObject.SetActive(true);
		}
		if(col.tag == "box"){

			LevelEndCalled();
		}
		if(col.tag == "door"){

			DoorUpAnim.SetBool("up", true);
		}
		if(col.tag == "missionSlide"){

			// Mission counters count the slide and jump triggers the player passes.
			GameAttribute.gameAttribute.slideCount = (int)GameAttribute.gameAttribute.slideCount + 1;
		}
		if(col.tag == "missionJump"){

			GameAttribute.gameAttribute.jumpCount = (int)GameAttribute.gameAttribute.jumpCount + 1;
		}
		else if(col.tag =="coin" && !GameAttribute.gameAttribute.MagneticActiveCnt)
		{		
			HitCoin(col.transform);			
		}
        else if(col.tag == "tunnel"){
            CameraFollow.instace.BringDown (BG_Spawn.SPAWN);
        }
		else if(col.tag =="Item")
		{		
			col.GetComponent<Item>().ItemGet(col);
		}

        if (col.tag == "Herofall")
            HitObstacle();

		if(col.tag == "tunnel"){
			CameraFollow.instace.BringDown (BG_Spawn.SPAWN);
		}
		// A Slide obstacle costs a hit unless the slide animation is currently playing.
		if(col.tag == "Slide"){
			if(!AnimationController.instance.currentState(SlideAnim)){
				HitObstacle();
			}
			
		}
	}

	/// <summary>
	/// Hides the power-up and pause buttons, shows the back button, and swaps the background music
	/// for the level-end track when sound is on.
	/// </summary>
	public void LevelEndCalled(){
		PowerUpManager.instance.PowerUpButtonInActive ();
		pause_but.SetActive(false);
		LevelBack.instance.but.gameObject.active = true;
		
		if (soundEnable == "true")
		{
			SoundManager.instance.bgmSound.Stop();
			SoundManager.instance.Level_End_Start.Play();
		}
	}

	/// <summary>
	/// Starts a turn for the wall tags. Each branch sets turnCol and firstTurnCol, clears
	/// turnPathCnt, saves the running style into preMoveStyle, and reads the turn shape from the
	/// trigger's TurnItem. totMoveDist is set to 9 only so that curMoveDist (0) is below it;
	/// UpdateAction then calls the turning method at once, which replaces both values with the real
	/// curve length. QuickGround pushes the player down so the turn starts near the ground.
	/// </summary>
	public void WallCollision(Collider col)
	{

		if(col.tag == "wallRight")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = TURNING_RIGHT;
			
			curMoveDist = 0f;
			totMoveDist = 9f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
			
		}
		else if(col.tag == "TurnRightAnim")
		{
			TurnRight();
		}
		else if(col.tag == "TurnLeftAnim")
		{
			TurnLeft();

		}
		else if(col.tag == "wallLeft")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = TURNING_LEFT;
			curMoveDist = 0f;
			totMoveDist = 9f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
		}
		else if(col.tag == "WallLeftRight")
		{
			// From the middle lane the side is picked at random, since Random.Range(0, 2) returns
			// 0 or 1. Otherwise the current side lane decides the turn direction.
			if(positionStand==Position.Middle)
			{
				positionStand = Random.Range(0, 2) == 0?Position.Right:Position.Left;
			}
			
			if(positionStand == Position.Right){
				firstTurnCol = true;
				turnCol = true;
				turnPathCnt = 0;
				QuickGround();
				turnTransPos = col.transform.position;
				preMoveStyle = moveStyle;
				moveStyle = TURNING_RIGHT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				curMoveDist = 0f;
				totMoveDist = 9f;
			}
			else if(positionStand == Position.Left){
				firstTurnCol = true;
				turnCol = true;
				turnPathCnt = 0;
				QuickGround();
				turnTransPos = col.transform.position;
				preMoveStyle = moveStyle;
				moveStyle = TURNING_LEFT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				changeEpPos = true;
				
				// Only these two shapes set an offset; for any other shape epPosXoff keeps its
				// previous value.
				if(turnType == TurnType.LtRtTurn){
					epPosXoff = -107f;
				} else if(turnType == TurnType.LtRtLngTurn){
					epPosXoff = -116f;
				}
				curMoveDist = 0f;
				totMoveDist = 9f;
			}
		}
		else if(col.tag == "wallFullRight")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = FULL_RIGHT;
			curMoveDist = 0f;
			totMoveDist = 9f;			
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
		}
		else if(col.tag == "wallFullLeft")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = FULL_LEFT;
			curMoveDist = 0f;
			totMoveDist = 9f;		
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
		}
		else if(col.tag == "wallSRight")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = STURNING_RIGHT;
			curMoveDist = 0f;
			totMoveDist = 9f;	
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
			
			// Segment counts are 1 for YRt, 4 for YLngRtFull, 3 for YLngRtHalf and 2 for every
			// other shape. For the long Y shapes, yLngTurnOff follows the lane at the trigger: 0
			// in the middle, +refOff on the left and -refOff on the right.
			if(turnType == TurnType.YRt){
				maxTurnPathCnt= 1;
			}else if(turnType == TurnType.YLngRtFull){
				if(positionStand == Position.Middle){
					yLngTurnOff = 0f;
				}else if(positionStand == Position.Left){
					yLngTurnOff = refOff;
				}else if(positionStand == Position.Right){
					yLngTurnOff = -refOff;
				}
				maxTurnPathCnt= 4;
			}else if(turnType == TurnType.YLngRtHalf){
				if(positionStand == Position.Middle){
					yLngTurnOff = 0f;
				}else if(positionStand == Position.Left){
					yLngTurnOff = refOff;
				}else if(positionStand == Position.Right){
					yLngTurnOff = -refOff;
				}
				maxTurnPathCnt= 3;
			}else{
				maxTurnPathCnt= 2;
			}
			
			
		}
		else if(col.tag == "wallSLeft")
		{
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = STURNING_LEFT;
			curMoveDist = 0f;
			totMoveDist = 9f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
			
			if(turnType == TurnType.YRt){
				maxTurnPathCnt= 2;
			}else{
				maxTurnPathCnt= 2;
			}

		}
		else if(col.tag == "wallSLeftRight"){
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			QuickGround();
			turnTransPos = col.transform.position;
			curMoveDist = 0f;
			totMoveDist = 9f;

			// A middle-lane player gets a random side and no offset. A side-lane player keeps its
			// side and gets refOff as the offset, whichever side that is.
			if(positionStand==Position.Middle)
			{
				positionStand = Random.Range(0, 2) == 0?Position.Left:Position.Right;
				yLngTurnOff = 0f;
			}else{
				yLngTurnOff = refOff;
			}
			
			if(positionStand == Position.Right){
				preMoveStyle = moveStyle;
				moveStyle = STURNING_RIGHT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;

				// A combined YLtRt shape is narrowed to the single-sided shape for the chosen
				// side, YRt here or YLt below, which TurningRight and TurningLeft have curves for.
				if(turnType==TurnType.YLtRt){
					turnType = TurnType.YRt;
				}
			}
			else if(positionStand == Position.Left){
				preMoveStyle = moveStyle;
				moveStyle = STURNING_LEFT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;

				changeEpPos = true;
				if(turnType==TurnType.YLtRt){
					turnType = TurnType.YLt;
					epPosXoff = -8f;
				}else if(turnType == TurnType.YLngLtRt){
					epPosXoff = -22f;
				}
			}


			// YLt and YRt end after one segment; the other shapes here run two.
			if(turnType == TurnType.YLt || turnType == TurnType.YRt){
				maxTurnPathCnt= 1;
			}else{
				maxTurnPathCnt= 2;
			}
		}
	}
	
	/// <summary>
	/// Re-enables the given collider after a 3-second wait; it must run as a coroutine.
	/// </summary>
	public IEnumerator EnableCollider(Collider col)
	{		
		
		yield return new WaitForSeconds (3f);
		
		col.enabled = true;
	}

	/// <summary>
	/// Costs one life unless GameAttribute.ageless is set or a sprint is running. A life loss also
	/// saves the run distance when it beats the stored best. UpdateAction ends once life reaches
	/// zero.
	/// </summary>
	public void HitObstacle()
	{
		if(!GameAttribute.gameAttribute.ageless)
		{
			if(timeSprint <= 0)
            {
				int bestDistance = GameData.LoadDistance ();
				if((int)GameAttribute.gameAttribute.distance>bestDistance)
				{
					GameData.SaveDistance((int)GameAttribute.gameAttribute.distance);
				}
	            GameAttribute.gameAttribute.life--;
	            GameAttribute.gameAttribute.ActiveShakeCamera();
            }
            else
            {
                GameAttribute.gameAttribute.ActiveShakeCamera();
            }
		}
	}

    /// <summary>
    /// Turns off all three effects (magnet, slow and shield) together, restores starterSpeed, and
    /// refills the shared counter to 15, the value FixedUpdate counts down from.
    /// </summary>
    void resetPowerUps()
    {
		GameAttribute.gameAttribute.powerUpActiveCnt = 15;
		
		magnet.SetActive(false);  		
		PowerUpManager.instance.but[3].gameObject.active = false;
        magnetPower_particle.SetActive(false);
		dissapear_particle.SetActive(false);
    	GameAttribute.gameAttribute.MagneticActiveCnt = false;
		
		SlowPowerUp.SetActive(false);  
        GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		PowerUpManager.instance.but[3].gameObject.active = false;
        slowPower_particle.SetActive(false);
		
		Shield.SetActive(false);  
		PowerUpManager.instance.but[3].gameObject.active = false;
        shieldPower_particle.SetActive(false);
		PowerUpManager.instance.Reset();
    }

    /// <summary>
    /// Keeps magnet coin pickup on until FixedUpdate has counted powerUpActiveCnt down to zero,
    /// then waits 2 s more before clearing the effect and refilling the counter to 15. Because it
    /// polls once per frame, it notices zero on the first frame after the counter reaches it.
    /// </summary>
    public IEnumerator HitMagnet()
	{
        
    	GameAttribute.gameAttribute.MagneticActiveCnt = true;
		
        while (GameAttribute.gameAttribute.powerUpActiveCnt > 0)
        {
            yield return 0;    
        }
        yield return new WaitForSeconds(2f);
        
		magnet.SetActive(false);  
		GameAttribute.gameAttribute.powerUpActiveCnt = 15;
		PowerUpManager.instance.but[3].gameObject.active = false;
        magnetPower_particle.SetActive(false);
		dissapear_particle.SetActive(false);
    	GameAttribute.gameAttribute.MagneticActiveCnt = false;
		PowerUpManager.instance.Reset();
	}
	public void startMagnet()
	{
		StartCoroutine (HitMagnet ());
		
	}



	/// <summary>
	/// Same timing as HitMagnet, but for the slow effect: it waits for the counter to reach zero,
	/// then 2 s more, then restores starterSpeed.
	/// </summary>
	public IEnumerator HitSlow()
	{
        
		while (GameAttribute.gameAttribute.powerUpActiveCnt > 0)
        {
            yield return 0;    
        }
        yield return new WaitForSeconds(2f);
        
		SlowPowerUp.SetActive(false);  
		GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		GameAttribute.gameAttribute.powerUpActiveCnt = 15;
		PowerUpManager.instance.but[3].gameObject.active = false;
        slowPower_particle.SetActive(false);
		PowerUpManager.instance.Reset();
		
	}
	/// <summary>
	/// Shows the slow particle and starts a 20-second slow run at starterSpeed minus 3.
	/// </summary>
	public void startSlow()
	{

		slowPower_particle.SetActive(true);
		SlowSpeed (GameAttribute.gameAttribute.starterSpeed,20f);
	}
	/// <summary>
	/// Stopping the named coroutine first lets a repeated call restart the countdown instead of
	/// running two. StopCoroutine with a string stops only coroutines started with that string, so
	/// both calls use the name. Speed becomes speed minus 3 (12 gives 9) for time seconds, tracked
	/// in timeJump.
	/// </summary>
	public void SlowSpeed(float speed, float time){
		StopCoroutine ("CancelSlowSpeed");
		GameAttribute.gameAttribute.PowerUpActive = true;
		GameAttribute.gameAttribute.speed = speed-3f;		
		timeJump=time;
		StartCoroutine ("CancelSlowSpeed");
	}

	/// <summary>
	/// slowSpeedActive stays true during the countdown, which stops UpdateAction from forcing the
	/// middle lane during a slow effect. On expiry, speed is rebuilt from starterSpeed plus
	/// speedAdd once per countAddSpeed step: starter 10, speedAdd 0.5 and 4 steps give 12.
	/// </summary>
	private IEnumerator CancelSlowSpeed(){
		slowSpeedActive = true;
		while (timeJump > 0) {
			timeJump -= 1f * Time.deltaTime;
			yield return 0;				
		}
		GameAttribute.gameAttribute.startupps = false;
		GameAttribute.gameAttribute.PowerUpActive = false;
		int cntAdd=0;
		GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		while(cntAdd < GameController.instace.countAddSpeed){
			GameAttribute.gameAttribute.speed += GameController.instace.speedAdd;
			cntAdd ++;
		}
		slowSpeedActive = false;
		SlowPowerUp.SetActive(false);  
		GameAttribute.gameAttribute.powerUpActiveCnt = 15;
		PowerUpManager.instance.but[3].gameObject.active = false;
        slowPower_particle.SetActive(false);
		PowerUpManager.instance.Reset();
	}
	


	/// <summary>
	/// The shield runs as a sprint at speed 15 for 20 s, so HitObstacle costs no life while
	/// timeSprint stays above zero.
	/// </summary>
	public void ShieldPower()
	{
		Sprint(15f, 20f);

	}

	/// <summary>
	/// Sets speed directly and turns the magnet object on. It uses the same named stop-and-start
	/// pattern as SlowSpeed, so a new call restarts the countdown rather than stacking a second
	/// one.
	/// </summary>
	public void Sprint(float speed, float time){
		StopCoroutine ("CancelSprint");		
		GameAttribute.gameAttribute.speed = speed;
		magnet.SetActive(true);
		
		timeSprint=time;
		StartCoroutine ("CancelSprint");
	}

	/// <summary>
	/// From the 5-second mark on, every frame sets setNoHurdleStrip and hides the shield particle.
	/// On expiry, speed drops back to starterSpeed and the shield, magnet, head-start flag and
	/// shared counter are reset.
	/// </summary>
	private IEnumerator CancelSprint(){
		while (timeSprint > 0) {

			timeSprint -= 1f * Time.deltaTime;
			if(timeSprint <= 5){
				print("set no hur strip");
				GameAttribute.gameAttribute.setNoHurdleStrip = true;
				
				shieldPower_particle.SetActive(false);
			}
			yield return 0;
			
		}
		GameAttribute.gameAttribute.startupps = false;
		GameAttribute.gameAttribute.PowerUpActive = false;
		HeadStartActive = false;
		magnet.SetActive(false);
		GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		Shield.SetActive(false);
		GameAttribute.gameAttribute.powerUpActiveCnt = 15;
		PowerUpManager.instance.but[3].gameObject.active = false;
		
		PowerUpManager.instance.Reset();
	}

	public void startShield(){
		shieldPower_particle.SetActive(true);
		ShieldPower ();
	}

	/// <summary>
	/// With the magnet active, a coin is worth 3 and flies to the player. Otherwise a coin-tagged
	/// object is worth 1, is also counted in dummyCoin, spawns a hit effect and flies to the
	/// basket. Both paths add the same amount to the stored total coin count.
	/// </summary>
	public void HitCoin(Transform coin)
	{
		if(GameAttribute.gameAttribute.MagneticActiveCnt)
		{
			rhinoScoreAdd = 3f;
            
            GameAttribute.gameAttribute.coin += rhinoScoreAdd;
            
            gameDb.setTotalCoin( ((int)rhinoScoreAdd) + gameDb.getTotalCoin());
			
			StartCoroutine(coin.GetComponent<Item>().SendToHero(transform, effectCoin));
			
		}
		else if(coin.tag == "coin")
		{
			initEffect(effectHit);
            rhinoScoreAdd = 1f;
			GameAttribute.gameAttribute.coin += rhinoScoreAdd;
            GameAttribute.gameAttribute.dummyCoin += rhinoScoreAdd;
            
            gameDb.setTotalCoin( ((int)rhinoScoreAdd) + gameDb.getTotalCoin());
            
            StartCoroutine(coin.GetComponent<Item>().SendToBasket(basket.transform, effectCoin));
			
		}
		

	}

    /// <summary>
    /// Spawns the prefab at the player and parents it so it follows. It is then shifted 1.2 along
    /// the parent's local y and 1.8 along its local z.
    /// </summary>
    void initEffect(GameObject prefab)
    {
        GameObject instance = (GameObject)Instantiate(prefab, transform.position, Quaternion.identity);
        instance.transform.parent = transform;
        instance.transform.localPosition = new Vector3(instance.transform.localPosition.x, instance.transform.localPosition.y + 1.2f, instance.transform.localPosition.z + 1.8f);
    }

    /// <summary>
    /// Unless useAbsorb is set, detaches the coin and parks it at (-100, -100, -100). With no
    /// parent, that local position is a world position.
    /// </summary>
    public void HideObj(Transform coin)
    {
        if (!useAbsorb)
        {
            coin.transform.parent = null;
            coin.transform.localPosition = new Vector3(-100, -100, -100);
        }
    }

    private void ResetHeroAnim()
    {

    }

	/// <summary>
	/// Only yields a 10-second wait, so it delays nothing but a coroutine that yields it.
	/// </summary>
	public IEnumerator WaitCount()
	{
		yield return new WaitForSeconds (10f);
	}

	/// <summary>
	/// Restores player, doors, lanes, animations and power-ups for a new run or a revive.
	/// StopAllCoroutines ends the old UpdateAction and every countdown before any head-start Sprint
	/// starts a new one, and WaitStart at the end restarts the loop. Without relifeEnabled, the
	/// player returns to posStart, missions reset and both intros replay. With it, the player is
	/// placed at (0, 14, -5) and the intro flags stay as they are.
	/// </summary>
	public void Reset(){
		STARTDOOR_UP.gameObject.active=true;
		dissapear_particle.SetActive(false);
		
		DOOR_UP.gameObject.active=true;
		DoorUpAnim.SetBool("up", false);
		
		LevelEndEnable = false;
		courtesyText.gameObject.SetActive (false);
		HERO.SetActive(true);
		positionStand = Position.Middle;
		jumpSecond = false;
	
		isRoll = false;
		isDoubleJump = false;
		isMultiply = false;
	
		magnet.SetActive(false);
		
		
		posMiddleRef = 0f;
		posLeftRef = -refOff;
		posRightRef = refOff;

		moveStyle = MOVING_STRAIGHT;
		preMoveStyle = moveStyle;
		firstTurnCol = false;
		turnCol = false;
		turnPathCnt = 0;

		positionStand = Position.Middle;
		AnimationController.instance.deadCalled = false;
		AnimationController.instance.dead1Called = false;
		AnimationController.instance.dead2Called = false;
		AnimationController.instance.SwitchState(RunAnim);
		AnimationController.instance.currentState(RunAnim);

        resetPowerUps();
        
        Dead2 = false;
        Dead1 = false;
        
		timeJump = 0f;
		timeMagnet = 0f;
		timeMultiply = 0f;
		timeSprint = 0f;
        changeEpPos = false;
		
		startCameraFollow = false;
		startAcc = false;
		StopAllCoroutines();
		
		if(!GameAttribute.gameAttribute.relifeEnabled){		
			missions.instance.resetMission();
			timeSprint = 0f;
	
			GameAttribute.gameAttribute.PowerUpActive = false;
			HeadStartActive = false;
			transform.position = GameController.instace.posStart;
			
			transform.eulerAngles = new Vector3(0f, 0f, 0f);
			GameAttribute.gameAttribute.intro1Start = true;
			GameAttribute.gameAttribute.intro2Start = true;
			
		}else{			
			transform.position = new Vector3(0f, 14f, -5f);
			transform.eulerAngles = new Vector3(0f, 0f, 0f);
			if(BgWorld.instance.currlevel == 4){
				missions.instance.updateReviveCnt();
			}	
			GameAttribute.gameAttribute.reviveClicked = true;				
		}

		// Mega head start wins when both counts are positive: 40 s at speed 16 instead of 30 s.
		// Each reset spends one stored count and saves the new value.
		if (GameControl.gc.megaheadstartCount > 0 && GameData.LoadTutorial().Equals("false")) 
		{
			print("megaheadstartCount");
			HERO.SetActive(false);
			DashFlag = true;

			GameControl.gc.megaheadstartCount--;
			gameDb.setMegaheadstartBoost(GameControl.gc.megaheadstartCount);

			if (BgWorld.instance.currlevel == 2)
            {
                missions.instance.megaHeadStartUsed = true;
            }
			HeadStartActive = true;
			Sprint (16f, 40f);
			
		}else if (GameControl.gc.headstartCount > 0 && GameData.LoadTutorial().Equals("false")) 
		{
			HERO.SetActive(false);
			DashFlag = true;

			GameControl.gc.headstartCount--;
			gameDb.setHeadstartBoost(GameControl.gc.headstartCount);

			HeadStartActive = true;
			Sprint (16f, 30f);
			
		} else {
			HERO.SetActive(true);
		}
		WaitStart();
	}

	public void saveLife(){
	}
	
	/// <summary>
	/// Starts UpdateAction by name, matching the StopAllCoroutines in Reset, and unpauses the game.
	/// </summary>
	public void WaitStart(){
		StartCoroutine("UpdateAction");
		GameAttribute.gameAttribute.Pause (false);
	}
	
	/// <summary>
	/// Swaps the background music for the intro track for 10 seconds and sets introPathCount to 1.
	/// It then restores the music and resets the power-up UI.
	/// </summary>
	IEnumerator playgrandIntro()
    {
		SoundManager.instance.bgmSound.Stop();
		SoundManager.instance.grandIntro.Stop();
        SoundManager.instance.grandIntroPlaying = true;
		SoundManager.instance.grandIntro.Play();
        GameAttribute.gameAttribute.introPathCount = 1;
		yield return new WaitForSeconds (10f);
        SoundManager.instance.grandIntro.Stop();
		SoundManager.instance.grandIntroPlaying = false;
		SoundManager.instance.bgmSound.Play();
        PowerUpManager.instance.Reset();
    }

	/// <summary>
	/// Main per-frame loop. It yields once per frame while life is above zero and does nothing
	/// while paused, not playing or still loading. Phases run in order: intro1 until
	/// intro1Complete, intro2 until intro2Complete, then lane running when no turn is active, or
	/// the branch for the current turn style. After life reaches zero, it backs the player off,
	/// shows the disappear particle and ends in game over, or in level end or game over for a
	/// bridge fall.
	/// </summary>
	IEnumerator UpdateAction() {  
		while(GameAttribute.gameAttribute.life > 0){ 
			
			if(!GameAttribute.gameAttribute.pause && GameAttribute.gameAttribute.isPlaying && GameScreen.instance.loadingComplete){
				
				if (!GameAttribute.gameAttribute.intro1Complete) {
					
					if (GameAttribute.gameAttribute.intro1Start) {	//do this only at start;
						GameAttribute.gameAttribute.intro1Start = false;
						doIntro1Init = true;
						doIntro1Done = false;
						waitEn = true ;
						// Intro1 starts at camera path 2. When that path's done flag arrives,
						// turnPathCnt reaches 3, and the next frame marks intro1 complete.
						turnPathCnt = 2;
						
						curMoveDist = 0f;
						totMoveDist = 12f;

						if(GameAttribute.gameAttribute.introPathCount == 0)
						{
							StartCoroutine("playgrandIntro");
						}
						else
						{
							StartCoroutine("playgrandIntro");
						}
						
						
					} else {			// for rest of the paths  
						if (turnPathCnt < 3) {
							if (!doIntro1Done) {
								doIntro1 ();
							} else {
								turnPathCnt++;
								doIntro1Init = true;
								doIntro1Done = false;							
								if (turnPathCnt < 3) {
									doIntro1 ();
								}
							}
						} else {
							GameAttribute.gameAttribute.intro1Complete = true;
							GameAttribute.gameAttribute.intro2Start = true;
						}
						
					}
					
					
				} else if (!GameAttribute.gameAttribute.intro2Complete) {
					
					if (GameAttribute.gameAttribute.intro2Start) {								//do this only at start;
						GameAttribute.gameAttribute.intro2Start = false;
						doIntro2Init = true;
						doIntro2Done = false;
						doIntro2Active = true;
						turnPathCnt = 0;

						startCameraFollow = false;
						tmcount = 0f;
					} else {			// for rest of the paths
						// Path 0 holds the camera. Once it is done, turnPathCnt becomes 1 and the
						// player runs until doIntro2 sees z pass -50. The next frame raises the
						// counter to 2, runs one more MoveForward and marks intro2 complete, which
						// hands over to normal play.
						if (turnPathCnt < 2) {
							if (!doIntro2Done) {
								doIntro2 ();
							} else {
								turnPathCnt++;
								doIntro2Init = true;
								doIntro2Done = false;
							}
							
							if (turnPathCnt == 1) {									
									MoveForward ();
							} else if (turnPathCnt == 2) {
								MoveForward ();
								GameAttribute.gameAttribute.intro2Complete = true;
								doIntro2Active = false;

							}
							
						}
					}
					
				} else if (!turnCol) {
				
					if (keyInput) {
						KeyInput();
					}

					if(touchInput){
						DirectionAngleInput();
					}

					// During a power-up other than slow speed, the player is held in the middle
					// lane.
					if(GameAttribute.gameAttribute.PowerUpActive && !slowSpeedActive){
						positionStand = Position.Middle;
					}
					

					// All three running styles share MoveForward, which reads moveStyle itself to
					// pick the axis.
					if(moveStyle == MOVING_STRAIGHT)
					{
						MoveForward();
			
					}
					else if(moveStyle == MOVING_LEFT)
					{					
						MoveForward();
					}
					else if(moveStyle == MOVING_RIGHT)
					{					
						MoveForward();
					}								
					
				}else if(moveStyle == TURNING_RIGHT){
										
					// TurningRight moves one step per frame until the curve length is covered. The
					// turn then ends according to the axis the player was running on before it.
					if(curMoveDist < totMoveDist)
					{
						TurningRight();						
					}
					else if(preMoveStyle == MOVING_STRAIGHT)
					{						
						// Turning right from a +z run heads along +x (yaw 90). Lanes now lie on z,
						// and left of +x is +z, so the left lane is at pointC.z + refOff. Player
						// and camera are snapped to the middle lane and the new yaw. Input is
						// cleared so a swipe made during the turn is not replayed, and one lane
						// step and one movement step run at once.
						posMiddleRef = pointC.z;
						posLeftRef = pointC.z + refOff;
						posRightRef = pointC.z - refOff; 
						
						positionStand = Position.Middle;

						tmpPos = transform.position;
						tmpPos.z = posMiddleRef;
						transform.position = tmpPos;
						tmpPos = transform.eulerAngles;
						tmpPos.y = 90f;
						transform.eulerAngles = tmpPos;

						tmpPos = CameraFollow.instace.transform.position;
						tmpPos.z = posMiddleRef;
						CameraFollow.instace.transform.position = tmpPos;
						tmpPos = CameraFollow.instace.transform.eulerAngles;
						tmpPos.y = 90f;
						CameraFollow.instace.transform.eulerAngles = tmpPos;
						resetInput ();

						moveStyle = MOVING_RIGHT;			
						CheckLaneRight ();
						MoveForward ();

						turnCol = false;
					}
					else if(preMoveStyle == MOVING_LEFT)
					{						
						// A right turn from a -x run heads along +z (yaw 0), so lanes return to x
						// with the left lane at pointC.x - refOff.
						posMiddleRef = pointC.x;
						posLeftRef = pointC.x - refOff;
						posRightRef = pointC.x + refOff;
						

						positionStand = Position.Middle;

						tmpPos = transform.position;
						tmpPos.x = posMiddleRef;
						transform.position = tmpPos;
						tmpPos = transform.eulerAngles;
						tmpPos.y = 0f;
						transform.eulerAngles = tmpPos;

						tmpPos = CameraFollow.instace.transform.position;
						tmpPos.x = posMiddleRef;
						CameraFollow.instace.transform.position = tmpPos;
						tmpPos = CameraFollow.instace.transform.eulerAngles;
						tmpPos.y = 0f;
						CameraFollow.instace.transform.eulerAngles = tmpPos;
						resetInput ();

						moveStyle = MOVING_STRAIGHT;			
						CheckLaneStraight ();
						MoveForward ();

						turnCol = false;

					}
					
				}else if(moveStyle == TURNING_LEFT){
					if(curMoveDist < totMoveDist)
					{
						TurningLeft();
					}
					else if(preMoveStyle == MOVING_STRAIGHT)
					{
						// A left turn from a +z run heads along -x (yaw 270). Left of -x is -z, so
						// the left lane is at pointC.z - refOff.
						posMiddleRef = pointC.z;
						posLeftRef = pointC.z - refOff;
						posRightRef = pointC.z + refOff;

						positionStand = Position.Middle;

						tmpPos = transform.position;
						tmpPos.z = posMiddleRef;
						transform.position = tmpPos;
						tmpPos = transform.eulerAngles;
						tmpPos.y = 270f;
						transform.eulerAngles = tmpPos;

						tmpPos = CameraFollow.instace.transform.position;
						tmpPos.z = posMiddleRef;
						CameraFollow.instace.transform.position = tmpPos;
						tmpPos = CameraFollow.instace.transform.eulerAngles;
						tmpPos.y = 270f;
						CameraFollow.instace.transform.eulerAngles = tmpPos;
						resetInput ();					

						moveStyle = MOVING_LEFT;			
						CheckLaneLeft ();
						MoveForward ();

						turnCol = false;
					}
					else if(preMoveStyle == MOVING_RIGHT)
					{
						// A left turn from a +x run heads along +z (yaw 0), with lanes back on x.
						posMiddleRef = pointC.x;
						posLeftRef = pointC.x - refOff;
						posRightRef = pointC.x + refOff;

						positionStand = Position.Middle;

						tmpPos = transform.position;
						tmpPos.x = posMiddleRef;
						transform.position = tmpPos;
						tmpPos = transform.eulerAngles;
						tmpPos.y = 0f;
						transform.eulerAngles = tmpPos;

						tmpPos = CameraFollow.instace.transform.position;
						tmpPos.x = posMiddleRef;
						CameraFollow.instace.transform.position = tmpPos;
						tmpPos = CameraFollow.instace.transform.eulerAngles;
						tmpPos.y = 0f;
						CameraFollow.instace.transform.eulerAngles = tmpPos;
						resetInput ();
						
						moveStyle = MOVING_STRAIGHT;			
						CheckLaneStraight ();
						MoveForward ();

						turnCol = false;

					}
					
				}
				else if(moveStyle == FULL_RIGHT){
					// A full turn is three segments. After each one, the curve state is reset and
					// firstTurnCol is set, so TurningRight builds the next segment from
					// turnPathCnt. The last segment ends heading -x, so the run continues as
					// MOVING_LEFT with lanes 1.8 either side of pointC.z: a pointC.z of 0 gives
					// left -1.8 and right 1.8. Only position is snapped here, not yaw or camera.
					if(turnPathCnt<3){
						if(curMoveDist < totMoveDist)
						{
							TurningRight();					
						}else{
							curMoveDist = 0f;
							totMoveDist = 9f;							
							firstTurnCol = true;
							turnPathCnt += 1;
						}						
					}
					else if(preMoveStyle == MOVING_STRAIGHT)
					{
						
						posMiddleRef = pointC.z;
						posLeftRef = pointC.z - 1.8f;
						posRightRef = pointC.z + 1.8f;
						
						positionStand = Position.Middle;
						tmpPos = transform.position;
						tmpPos.z = posMiddleRef;
						transform.position = tmpPos;

						turnCol = false;
						moveStyle = MOVING_LEFT;			
						CheckLaneLeft ();
						MoveForward ();
					}
				}else if(moveStyle == FULL_LEFT){
					// Mirror of FULL_RIGHT: three segments ending heading +x, after which the run
					// continues as MOVING_RIGHT with lanes refOff either side.
					if(turnPathCnt<3){
						if(curMoveDist < totMoveDist)
						{
							TurningLeft();					
						}else{
							curMoveDist = 0f;
							totMoveDist = 9f;
							firstTurnCol = true;
							turnPathCnt += 1;
						}						
					}
					else if(preMoveStyle == MOVING_STRAIGHT)
					{
						
						posMiddleRef = pointC.z;
						posLeftRef = pointC.z + refOff;
						posRightRef = pointC.z - refOff;
						
						positionStand = Position.Middle;
						tmpPos = transform.position;
						tmpPos.z = posMiddleRef;
						transform.position = tmpPos;
						
						turnCol = false;
						moveStyle = MOVING_RIGHT;			
						CheckLaneRight ();
						MoveForward ();
					}
				}else if(moveStyle == STURNING_LEFT){					
					// S and Y turns chain maxTurnPathCnt segments. When one segment ends the
					// counter advances, and if more remain the next segment is built and stepped
					// in the same frame, so movement does not pause. After the last segment, a run
					// that started along +z continues along +z with lanes centred on pointC.x.
					if(curMoveDist < totMoveDist){						
						TurningLeft();						
					}
					else 
					{						
						turnPathCnt += 1;						
						if(turnPathCnt < maxTurnPathCnt){
							curMoveDist = 0f;
							totMoveDist = 9f;
							firstTurnCol = true;
							TurningLeft();
						}
						else if(preMoveStyle == MOVING_STRAIGHT){
							
							posMiddleRef = pointC.x;
							posLeftRef = pointC.x - refOff;
							posRightRef = pointC.x + refOff;

							positionStand = Position.Middle;

							tmpPos = transform.position;
							tmpPos.x = posMiddleRef;
							transform.position = tmpPos;
							tmpPos = transform.eulerAngles;
							tmpPos.y = 0f;
							transform.eulerAngles = tmpPos;
							
							tmpPos = CameraFollow.instace.transform.position;
							tmpPos.x = posMiddleRef;
							CameraFollow.instace.transform.position = tmpPos;
							tmpPos = CameraFollow.instace.transform.eulerAngles;
							tmpPos.y = 0f;
							CameraFollow.instace.transform.eulerAngles = tmpPos;
							resetInput ();
							
							moveStyle = MOVING_STRAIGHT;			
							CheckLaneStraight ();
							MoveForward ();

							turnCol = false;
							
						}
					}
					
				}else if(moveStyle == STURNING_RIGHT){			
					
					if(curMoveDist < totMoveDist){						
						TurningRight();						
					}
					else
					{						
						turnPathCnt += 1;						
						if(turnPathCnt < maxTurnPathCnt){
							curMoveDist = 0f;
							totMoveDist = 9f;
							firstTurnCol = true;
							TurningRight();
						}
						else if(preMoveStyle == MOVING_STRAIGHT){
							
							// YLngRtHalf ends heading -x after its three segments, so it continues
							// as MOVING_LEFT. Every other right S or Y shape returns to the +z
							// run.
							if(turnType == TurnType.YLngRtHalf){
								print ("SR to LT");
								posMiddleRef = pointC.z;
								posLeftRef = pointC.z - refOff;
								posRightRef = pointC.z + refOff;

								positionStand = Position.Middle;

								tmpPos = transform.position;
								tmpPos.z = posMiddleRef;
								transform.position = tmpPos;
								tmpPos = transform.eulerAngles;
								tmpPos.y = 270f;
								transform.eulerAngles = tmpPos;
								
								tmpPos = CameraFollow.instace.transform.position;
								tmpPos.z = posMiddleRef;
								CameraFollow.instace.transform.position = tmpPos;
								tmpPos = CameraFollow.instace.transform.eulerAngles;
								tmpPos.y = 270f;
								CameraFollow.instace.transform.eulerAngles = tmpPos;
								resetInput ();
								
								moveStyle = MOVING_LEFT;			
								CheckLaneLeft ();
								MoveForward ();
								turnCol = false;

								print ("posLeftRef=" + posLeftRef + ", posMiddleRef=" + posMiddleRef + ", posRightRef=" + posRightRef);
							}else{
								print ("SR to ST");
								posMiddleRef = pointC.x;
								posLeftRef = pointC.x - refOff;
								posRightRef = pointC.x + refOff;

								positionStand = Position.Middle;

								tmpPos = transform.position;
								tmpPos.x = posMiddleRef;
								transform.position = tmpPos;
								tmpPos = transform.eulerAngles;
								tmpPos.y = 0f;
								transform.eulerAngles = tmpPos;
								
								tmpPos = CameraFollow.instace.transform.position;
								tmpPos.x = posMiddleRef;
								CameraFollow.instace.transform.position = tmpPos;
								tmpPos = CameraFollow.instace.transform.eulerAngles;
								tmpPos.y = 0f;
								CameraFollow.instace.transform.eulerAngles = tmpPos;
								resetInput ();
								
								moveStyle = MOVING_STRAIGHT;			
								CheckLaneStraight ();
								MoveForward ();
								turnCol = false;

								print ("posLeftRef=" + posLeftRef + ", posMiddleRef=" + posMiddleRef + ", posRightRef=" + posRightRef);
							}
						}
					}
					
				}
				
			}
			
	
			yield return 0;
		}

		// MoveBack runs alongside the rest of this sequence, easing the player 2 units against the
		// running direction.
		StartCoroutine ("MoveBack");
		
		dissapear_particle.SetActive(true);

		if (!bridgeFallingBloodAnim) {								//turn on game over only if it is not bridge failing scene
			// A normal death plays the death sound and waits 2 s before the game-over call.
			Dead ();
			yield return new WaitForSeconds (2f);
			GameControl.gc.GameOver ();
		} 
        else 
        {
			// For a bridge fall, missions choose between level end and game over, and the flag is
			// cleared for the next run.
			if(missions.instance.levelEndActivate){
				missions.instance.levelEndActivate=false;
				GameControl.gc.EnableLevelEnd();
			}else{
				GameControl.gc.EnableGameOver();
			}			
			
			bridgeFallingBloodAnim = false;
		}
	}

	/// <summary>
	/// Moves the camera, not the player, along one intro path, keeping it aimed at the player. On
	/// init it places the camera at p0 and derives p1 and the path length. Each later call advances
	/// curMoveDist and pushes the camera by a scaled curve step, clamping each axis at p2, until
	/// the camera is close enough to flag doIntro1Done. Path 2 first holds for 4 seconds.
	/// </summary>
	void doIntro1(){

		if(doIntro1Init){
			if(turnPathCnt == 0){
				p0 = new Vector3 (43f, 43f, -10f);
				fp = new Vector3 (30f, 35f, -30f);
				p2 = new Vector3 (10f, 15f, -60f);
			}else if(turnPathCnt == 1){
				p0 = new Vector3 (10f, 15f, -60f);
				fp = new Vector3 (7.5f, 15f, -75f);
				p2 = new Vector3 (0f, 15f, -100f);
			}else if(turnPathCnt == 2){
				p0 = new Vector3 (0f, 11f, -81f);
				fp = new Vector3 (-1f, 11f, -81f);
				p2 = new Vector3 (-2f, 11f, -81f);
			}else if(turnPathCnt == 3){
				p0 = new Vector3 (-2f, 11f, -81f);
				fp = new Vector3 (-1f, 11f, -81f);
				p2 = new Vector3 (0f, 11f, -81f);
			}

			// Raises the start door and lowers the other door each time a path begins.
			StartDoorUpAnim.SetBool("start_up", true);
            DoorUpAnim.SetBool("up", false);

			doIntro1Init = false;
			// Setting p1 to 2*fp - p0/2 - p2/2 makes the quadratic curve pass through fp at t =
			// 0.5, because B(0.5) = p0/4 + p1/2 + p2/4. For path 2, p0 (0, 11, -81), fp (-1, 11,
			// -81) and p2 (-2, 11, -81) give p1 (-1, 11, -81), which is a straight line.
			p1.x = 2 * fp.x - p0.x/2 - p2.x/2;
			p1.y = 2 * fp.y - p0.y/2 - p2.y/2;
			p1.z = 2 * fp.z - p0.z/2 - p2.z/2;

			// Length estimate: twice the chord from p0 to fp. For path 2 that is 2 * 1 = 2.
			float dist = (2f * (fp - p0)).magnitude;
			
			pointC = turnTransPos + p2;
			pointC.y = turnTransPos.y;
			curMoveDist = 0f;
			totMoveDist = dist;
			
			CameraFollow.instace.transform.position = p0;
			CameraFollow.instace.transform.LookAt(transform.position);

			speedMove = 10f;
			
			RockBlastDone = false;
			
			posCamera = CameraFollow.instace.transform.position;
			
			// These flags record which side of p2 the camera starts on. Each component of remaining
			// below is then the distance left, and it becomes zero or negative once that axis
			// reaches or passes p2.
			if(posCamera.x >= p2.x){
				xdir = true;
			}else{
				xdir = false;
			}
			
			if(posCamera.y >= p2.y){
				ydir = true;
			}else{
				ydir = false;
			}
			
			if(posCamera.z >= p2.z){
				zdir = true;
			}else{
				zdir = false;
			}
			
			
			
		}

		// Path 2 is a hold. For 4 seconds of smoothed time the camera only tracks the player, and
		// nothing below runs.
		if(turnPathCnt == 2 && waitEn){
			CameraFollow.instace.transform.LookAt(transform.position);

			tmcount += 1f * Time.smoothDeltaTime;
			
			if(tmcount>4f){			
				waitEn=false;
			}
			return;
		}
		
		
		// The Bezier parameter is distance over length. The point one frame ahead gives turnDelta,
		// the step the curve would take this frame.
		curMoveDist += speedMove * Time.deltaTime;
		
		float crntTurnPos = curMoveDist / totMoveDist;
		Vector3 currPoint = CalculateBezierPoint(p0, p1, p2, crntTurnPos);
		
		futMoveDist = curMoveDist + (speedMove * Time.deltaTime);
		float futrTurnPos = futMoveDist / totMoveDist;
		Vector3 futurePoint = CalculateBezierPoint(p0, p1, p2, futrTurnPos);
		
		turnDelta = futurePoint - currPoint;
		turnDir = turnDelta.normalized;
		
		moveDir.z = 0f;
		moveDir.y = 0f;
		moveDir.x = 0f;
		
		moveDir += turnDelta;	
		
		posCamera = CameraFollow.instace.transform.position;
		
		Vector3 remaining;
		if(xdir){
			remaining.x= posCamera.x - p2.x;
		}else{
			remaining.x= p2.x - posCamera.x;
		}
		
		if(ydir){
			remaining.y= posCamera.y - p2.y;
		}else{
			remaining.y= p2.y - posCamera.y;
		}
		
		if(zdir){
			remaining.z= posCamera.z - p2.z;
		}else{
			remaining.z= p2.z - posCamera.z;
		}
		
		if(remaining.x<=0.0f){
			posCamera.x = p2.x;		
		}else{
			// Lerp from pos to pos + step with t = speedMove * deltaTime adds step * speedMove *
			// deltaTime, with t clamped at 1. With speedMove 10 and deltaTime 0.02, the camera
			// moves 0.2 of the curve step on that axis.
			posCamera.x = Mathf.Lerp(posCamera.x,posCamera.x+moveDir.x, speedMove * Time.deltaTime);
		}
		
		if(remaining.y<=0.0f){
			posCamera.y = p2.y;		
		}else{
			posCamera.y = Mathf.Lerp(posCamera.y,posCamera.y+moveDir.y, speedMove * Time.deltaTime);
		}
		
		if(remaining.z<=0.0f){
			posCamera.z = p2.z;		
		}else{
			posCamera.z = Mathf.Lerp(posCamera.z,posCamera.z+moveDir.z, speedMove * Time.deltaTime);
		}
		
		// The path ends when x and y are within 1 unit of p2 and z is within 0.2. An axis that has
		// passed p2 has a remaining value of 0 or less and already counts.
		if(remaining.x<1f && remaining.y<1f && remaining.z<0.2f){
			doIntro1Done = true;
		}
		
		CameraFollow.instace.transform.position = posCamera;
		CameraFollow.instace.transform.LookAt(transform.position);
		
	}

	/// <summary>
	/// Handles the two intro2 steps. On path 0, doIntro2Init stays set, so doLastWait is true on
	/// every call and the camera holds on the player until tmcount passes 1.5 s; then camera
	/// following starts, the start door closes and missions are checked. On path 1 it only flags
	/// done once the player's z passes -50.
	/// </summary>
	void doIntro2(){

		Vector3 pos;
		bool doLastWait = false;
		if(doIntro2Init && turnPathCnt == 0){
			doLastWait = true;
			
			if(!RockBlastDone){
				RockBlastDone = true;
			}
			
		}
		
		if(turnPathCnt == 0 && doLastWait){

			pos = CameraFollow.instace.transform.position;
			CameraFollow.instace.transform.position = pos;				
			CameraFollow.instace.transform.LookAt(transform.position);

			
			tmcount += 1f * Time.smoothDeltaTime;
			
			if(tmcount>1.5f){	
				
				doIntro2Done = true;
				startCameraFollow = true;


                StartDoorUpAnim.SetBool("start_up", false);
				if(missions.instance != null)
				{
					missions.instance.checkMissionStatus(true);
				}
			}
		}else if(turnPathCnt == 1){
			
			pos = transform.position;
			if(pos.z>-50f){
				doIntro2Done = true;
				
			}
		}
		
		
	}

	/// <summary>
	/// Builds a curve on the first call after firstTurnCol is set, then moves the player one step
	/// along it per call. Control points are local offsets from the trigger, chosen by preMoveStyle
	/// and turnType, and by turnPathCnt for multi-segment shapes. Each step moves by the difference
	/// between this frame's and the next frame's curve points, faces that direction, and keeps
	/// accumulating gravity in moveDir.y.
	/// </summary>
	void TurningRight()
	{

		
		if(firstTurnCol){
			
			p1 = new Vector3 (0f, 0f, 0f);
			poff = new Vector3 (0f, 0f, 0f);
			
			if(preMoveStyle == MOVING_STRAIGHT){
				
				if(turnType == TurnType.RtTurn || turnType == TurnType.LtRtTurn){				
					
					// Worked example, RtTurn from +z: p0 (0, 0, 0), fp (1, 0, 2) and p2 (3, 0, 3)
					// give p1 (0.5, 0, 2.5) and a length of 2 * |(1, 0, 2)|, about 4.47. The curve
					// starts mostly along +z and ends mostly along +x. poff.z = -3 cancels p2.z,
					// so pointC.z equals the trigger's z.
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (1f, 0f, 2f);
					p2 = new Vector3 (3f, 0f, 3f);

					poff.z = -3f;
					
				}
				else if(turnType == TurnType.RtLngTurn || turnType == TurnType.LtRtLngTurn){					

					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (2.75f, 0f, 8.25f);
					p2 = new Vector3 (11f, 0f, 11f);
					
					if(turnType == TurnType.RtLngTurn){
						poff.z = -8f;
					}else{
						poff.z = -9f;
					}
					
				}
				else if(turnType == TurnType.FullRtTurn){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (2f, 0f, 5f);
						p2 = new Vector3 (7f, 0f, 7f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (7f, 0f, 7f);
						fp = new Vector3 (12f, 0f, 5f);
						p2 = new Vector3 (14f, 0f, 0f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3 (14f, 0f, 0f);
						fp = new Vector3 (12f, 0f, -5f);
						p2 = new Vector3 (7f, 0f, -7f);
					}

					// For all three segments, poff.z = 7 cancels the last segment's p2.z of -7, so
					// the new lanes centre on the trigger's z.
					poff.z = 7f;
				}
				else if(turnType == TurnType.YRt){
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (4.7f, 0f, 5f);
					p2 = new Vector3 (6.2f, 0f, 10f);
					poff.x = 1.8f;
					print("YRt");
				}else if(turnType == TurnType.SRt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (1f, 0f, 1.8f);
						p2 = new Vector3 (4f, 0f, 4f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (4f, 0f, 4f);
						fp = new Vector3 (7f, 0f, 6f);
						p2 = new Vector3 (8f, 0f, 8f);
					}

				}else if(turnType == TurnType.YLngLtRt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (2.75f, 0f, 8.25f);
						p2 = new Vector3 (11f, 0f, 11f);
					}else{
						p0 = new Vector3 (11f, 0f, 11f);
						fp = new Vector3 (19.25f - yLngTurnOff, 0f, 13.75f);
						p2 = new Vector3 (22f - yLngTurnOff, 0f, 22f);
					}

					poff.x = yLngTurnOff;
					print("YLngLtRt");
				}else if(turnType == TurnType.YLngRtFull){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (2.75f, 0f, 8.25f);
						p2 = new Vector3 (11f, 0f, 11f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (11f, 0f, 11f);
						fp = new Vector3 (19.25f + yLngTurnOff, 0f, 13.75f);
						p2 = new Vector3 (22f + yLngTurnOff, 0f, 22f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3 (22f + yLngTurnOff, 0f, 22f);
						fp = new Vector3 (19.25f + yLngTurnOff, 0f, 30.25f);
						p2 = new Vector3 (11f + yLngTurnOff, 0f, 33f);
					}else{
						p0 = new Vector3 (11f + yLngTurnOff, 0f, 33f);
						fp = new Vector3 (2.75f + yLngTurnOff, 0f, 35.75f);
						p2 = new Vector3 (0f + yLngTurnOff, 0f, 44f);
					}

					// poff.x = -yLngTurnOff cancels the offset in the last segment's p2.x, so
					// pointC.x ends on the trigger's x whichever lane the turn began in.
					poff.x = -yLngTurnOff;
					print ("YLngLtRt Path="+turnPathCnt);
				}else if(turnType == TurnType.YLngRtHalf){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (2.75f, 0f, 8.25f);
						p2 = new Vector3 (11f, 0f, 11f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (11f, 0f, 11f);
						fp = new Vector3 (19.25f + yLngTurnOff, 0f, 13.75f);
						p2 = new Vector3 (22f + yLngTurnOff, 0f, 22f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3 (22f + yLngTurnOff, 0f, 22f);
						fp = new Vector3 (19.25f + yLngTurnOff, 0f, 30.25f);
						p2 = new Vector3 (11f + yLngTurnOff, 0f, 33f);
					}
					

					poff.z = -8f;
					print ("YLngLtRt Path="+turnPathCnt);
				}else if(turnType == TurnType.SLtRt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (1.8f, 0f, 0f);
						fp = new Vector3 (2.5f, 0f, 2.5f);
						p2 = new Vector3 (4f, 0f, 4f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (4f, 0f, 4f);
						fp = new Vector3 (7f, 0f, 6f);
						p2 = new Vector3 (8f, 0f, 8f);
					}


				}
				
				

			}
			else if(preMoveStyle == MOVING_LEFT)
			{

				if(turnType == TurnType.RtTurn || turnType == TurnType.LtRtTurn){				
					
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (-2f, 0f, 1f);
					p2 = new Vector3 (-3f, 0f, 3f);
					
					poff.x = 3f;
					
				}
				else if(turnType == TurnType.RtLngTurn || turnType == TurnType.LtRtLngTurn){

					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (-8.25f, 0f, 2.75f);
					p2 = new Vector3 (-11f, 0f, 11f);
					
					poff.x = 8f;
				}
				
			}

			
			
			firstTurnCol = false;
			
			// p1 is chosen so the curve passes fp at its half-way parameter. y stays flat because
			// vertical motion comes only from gravity.
			p1.x = 2 * fp.x - p0.x/2 - p2.x/2;
			p1.y = 0f;
			p1.z = 2 * fp.z - p0.z/2 - p2.z/2;
			

			// This estimate converts distance into a curve parameter; each step advances speedMove
			// * deltaTime along it.
			float dist = (2f * (fp - p0)).magnitude;
			
			pointC = turnTransPos + poff + p2;
			pointC.y = turnTransPos.y;

			// For SLtRt, p0 starts 1.8 off the trigger, and pointC.x is shifted by refOff toward
			// that starting side.
			if(turnType == TurnType.SLtRt){
				pointC.x = pointC.x - refOff;
			}
			curMoveDist = 0f;
			totMoveDist = dist;
			
			
			
		}
		
		// On the last step curMoveDist can pass totMoveDist. The parameter then goes slightly
		// above 1, and the formula continues the parabola a little past p2.
		curMoveDist += speedMove * Time.deltaTime;
		
		float currPos = curMoveDist / totMoveDist;
		Vector3 currPoint = CalculateBezierPoint(p0, p1, p2, currPos);

		
		futMoveDist = curMoveDist + (speedMove * Time.deltaTime);
		float futrPos = futMoveDist / totMoveDist;
		Vector3 futurePoint = CalculateBezierPoint(p0, p1, p2, futrPos);
		
		turnDelta = futurePoint - currPoint;
		turnDir = turnDelta.normalized;
        turnDir.y = 0f;
        turnDelta.y = 0f;
		
		// turnDir was flattened just above, so this rotation is yaw only.
		Quaternion rotDir = Quaternion.LookRotation(turnDir);
		
		moveDir.z = 0f;
		moveDir.x = 0f;
		
		moveDir += turnDelta;
		// x and z come straight from the curve step. y keeps its previous value and gains -gravity
		// * deltaTime. Move applies the total without scaling by deltaTime, because turnDelta is
		// already a per-frame distance.
		moveDir.y -= gravity * Time.deltaTime;
		
		transform.rotation = rotDir;
		characterController.Move(moveDir);
		characterController.transform.LookAt(transform.position);
		
	}
	
	/// <summary>
	/// Mirror of TurningRight with left-hand control points. From a +z run the curves bend toward
	/// -x, and from a +x run they bend toward +z.
	/// </summary>
	void TurningLeft()
	{

		if(firstTurnCol){
			
			p1 = new Vector3 (0f, 0f, 0f);
			poff = new Vector3 (0f, 0f, 0f);
			
			if(preMoveStyle == MOVING_STRAIGHT){
			
				
				if(turnType == TurnType.LtTurn || turnType == TurnType.LtRtTurn){
					
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (-1f, 0f, 2f);
					p2 = new Vector3 (-3f, 0f, 3f);
					
					poff.z = -3f;
					
				}
				else if(turnType == TurnType.LtLngTurn || turnType == TurnType.LtRtLngTurn){
					
				
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (-2.75f, 0f, 8.25f);
					p2 = new Vector3 (-11f, 0f, 11f);
					
					if(turnType == TurnType.LtLngTurn)
					{
						// LtLngTurn and LtRtLngTurn share the curve but use different poff.z
						// values, -11 and -9, so their lane centres end at different z.
						poff.z = -11f;
					}
					else
					{
						poff.z = -9f;
					}
					
				
				}
				else if(turnType == TurnType.FullLtTurn){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (-2f, 0f, 5f);
						p2 = new Vector3 (-7f, 0f, 7f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (-7f, 0f, 7f);
						fp = new Vector3 (-12f, 0f, 5f);
						p2 = new Vector3 (-14f, 0f, 0f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3 (-14f, 0f, 0f);
						fp = new Vector3 (-12f, 0f, -5f);
						p2 = new Vector3 (-7f, 0f, -7f);
					}
					
				
	
					poff.z = 7f;
					
				
				}
				else if(turnType == TurnType.YLngLtRt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (-2.75f, 0f, 8.25f);
						p2 = new Vector3 (-11f, 0f, 11f);
					}else{
						p0 = new Vector3 (-11f, 0f, 11f);
						fp = new Vector3 (-19.25f + yLngTurnOff, 0f, 13.75f);
						p2 = new Vector3 (-22f + yLngTurnOff, 0f, 22f);
					}

					poff.x = -yLngTurnOff;
				}else if(turnType == TurnType.YLt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (-3.125f, 0f, 5f);
						p2 = new Vector3 (-6.25f, 0f, 10f);
					}else{
						// The second YLt segment runs straight along +z, from z 10 to z 12 at x
						// -6.25.
						p0 = new Vector3 (-6.25f, 0f, 10f);
						fp = new Vector3 (-6.25f, 0f, 11f);
						p2 = new Vector3 (-6.25f, 0f, 12f);
					}

					poff.x = -1.75f;
					print("YLt");
				}else if(turnType == TurnType.SLt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (0f, 0f, 0f);
						fp = new Vector3 (-1f, 0f, 1.8f);
						p2 = new Vector3 (-4f, 0f, 4f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (-4f, 0f, 4f);
						fp = new Vector3 (-7f, 0f, 6f);
						p2 = new Vector3 (-8f, 0f, 8f);
					}
					
				}else if(turnType == TurnType.SLtRt){

					if(turnPathCnt == 0){
						p0 = new Vector3 (-1.8f, 0f, 0f);
						fp = new Vector3 (-2.5f, 0f, 2.5f);
						p2 = new Vector3 (-4f, 0f, 4f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3 (-4f, 0f, 4f);
						fp = new Vector3 (-7f, 0f, 6f);
						p2 = new Vector3 (-8f, 0f, 8f);
					}

				}
				
			}
			else if(preMoveStyle == MOVING_RIGHT)
			{
				if(turnType == TurnType.LtTurn || turnType == TurnType.LtRtTurn){
					
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (2f, 0f, 1f);
					p2 = new Vector3 (3f, 0f, 3f);
					
					poff.x = -3f;
					
				}
				else if(turnType == TurnType.LtLngTurn || turnType == TurnType.LtRtLngTurn){
					
		
					p0 = new Vector3 (0f, 0f, 0f);
					fp = new Vector3 (8.25f, 0f, 2.75f);
					p2 = new Vector3 (11f, 0f, 11f);
					
					if(turnType == TurnType.LtLngTurn)
					{
						poff.x = -11f;
					}
					else
					{
						poff.x = -8f;
					}
	
				}
			} 	
			

			firstTurnCol = false;
			
			p1.x = 2 * fp.x - p0.x/2 - p2.x/2;
			p1.y = 0f;
			p1.z = 2 * fp.z - p0.z/2 - p2.z/2;
			
			float dist = (2f * (fp - p0)).magnitude;
			
			pointC = turnTransPos + poff + p2;
			pointC.y = turnTransPos.y;

			if(turnType == TurnType.SLtRt){
				pointC.x = pointC.x + refOff;
			}
			curMoveDist = 0f;
			totMoveDist = dist;
			
			
		}
		
		curMoveDist += speedMove * Time.deltaTime;
		
		float currPos = curMoveDist / totMoveDist;
		Vector3 currPoint = CalculateBezierPoint(p0, p1, p2, currPos);

		
		futMoveDist = curMoveDist + (speedMove * Time.deltaTime);
		float futrPos = futMoveDist / totMoveDist;
		Vector3 futurePoint = CalculateBezierPoint(p0, p1, p2, futrPos);
		
		turnDelta = futurePoint - currPoint;
		turnDir = turnDelta.normalized;
        turnDir.y = 0f;
        turnDelta.y = 0f;
		
		Quaternion rotDir = Quaternion.LookRotation(turnDir);
		transform.rotation = rotDir;
		
		moveDir.z = 0f;
		moveDir.x = 0f;
		
		moveDir += turnDelta;
		moveDir.y -= gravity * Time.deltaTime;
		
		
		characterController.Move(moveDir);
		characterController.transform.LookAt(transform.position);
		
	}
	
	/// <summary>
	/// Quadratic Bezier (1-t)^2 p0 + 2t(1-t) p1 + t^2 p2, with t not clamped. For example, t = 0.5
	/// gives p0/4 + p1/2 + p2/4.
	/// </summary>
	public Vector3 CalculateBezierPoint(Vector3 p0, Vector3 p1, Vector3 p2, float t)
	{
		float u = 1 - t;
		return u * u * p0 + 2 * t * u * p1 + t * t * p2;
	}

	/// <summary>
	/// Eases the player 2 units back along the running axis, using Lerp at 5 * deltaTime per frame
	/// and ending within 0.05 of the target. For turning styles no branch matches and only the
	/// final yield runs.
	/// </summary>
	IEnumerator MoveBack()
	{
		float dist = 2f;
		if(moveStyle == MOVING_STRAIGHT){
			float z = transform.position.z - dist;
			bool complete = false;
			
			while(!complete){
				transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x, transform.position.y, z),5f * Time.deltaTime);
				if(transform.position.z - z < 0.05f){
					complete = true;
				}
				yield return 0;
			}
			
		} else if(moveStyle == MOVING_RIGHT){
			float x = transform.position.x - dist;
			bool complete = false;
			
			while(!complete){
				transform.position = Vector3.Lerp(transform.position, new Vector3(x, transform.position.y, transform.position.z),5f * Time.deltaTime);
				if(transform.position.x - x < 0.05f){
					complete = true;
				}
				yield return 0;
			}
		} else if(moveStyle == MOVING_LEFT){
			float x = transform.position.x + dist;
			bool complete = false;
			
			while(!complete){
				transform.position = Vector3.Lerp(transform.position, new Vector3(x, transform.position.y, transform.position.z),5f * Time.deltaTime);
				if(transform.position.x - x > -0.05f){
					complete = true;
				}
				yield return 0;
			}
		}

		yield return 0;

	}

	/// <summary>
	/// Applies one frame of running. On the ground, vertical velocity is reset and the frame's
	/// input picks a jump, a slide or a side animation. In the air, Down slams the player down and
	/// Up spends the second jump if it is armed. The method then adds forward speed on the running
	/// axis, gravity and tilt steering from Input.acceleration, and moves by (moveDir + direction)
	/// * deltaTime.
	/// </summary>
	void MoveForward(){
		if(doIntro2Active){
			speedMove = GameAttribute.gameAttribute.speed;
		}else{
			speedMove = GameAttribute.gameAttribute.speed;
		}

		if(characterController.isGrounded)
		{
			// Zeroing moveDir on the ground drops any leftover fall speed; Jump then sets the
			// upward velocity from zero.
			moveDir = Vector3.zero;			
			if(directInput == DirectionInput.Up)
			{
				Jump ();
			}
			else if(directInput == DirectionInput.Down)
			{
				Slide ();
			}			
			else if(directInput == DirectionInput.Left)
			{
				LeftJump ();
			}
			else if(directInput == DirectionInput.Right)
			{
				RightJump ();
			}
		}
		else
		{
			if(directInput == DirectionInput.Down)
			{
				QuickGround ();
			}
			if(directInput == DirectionInput.Up && jumpSecond)
			{			
				JumpSeccond();
				jumpSecond = false;
			}
		}

		// moveDir is a velocity here. Its z is cleared and set to speedMove each frame, and x
		// takes the device tilt: an acceleration.x of 0.3 gives 3 units/s sideways and a -9 degree
		// roll. Tilt steering applies only past z -20 and before the level end; otherwise the
		// player is levelled.
		if(moveStyle == MOVING_STRAIGHT)
		{
			moveDir.z = 0f;
			moveDir +=  (Vector3.forward * speedMove);	
			
			moveDir.y -= gravity * Time.deltaTime;

			if(transform.position.z > -20f && !LevelEndEnable){
				moveDir.x =  Input.acceleration.x * 10f;
				transform.rotation = Quaternion.Euler (0f, 0f, -Input.acceleration.x * 30f) ; 
			}else{
				transform.rotation = Quaternion.Euler (0f, 0f, 0f); 
			}
			
		}
		else	if(moveStyle == MOVING_RIGHT)
		{
			moveDir.x = 0f;
			moveDir +=  (Vector3.right * speedMove);				
			moveDir.y -= gravity * Time.deltaTime;

			// Along +x, tilt drives -z, the player's right, and rolls 50 degrees per unit.
			// Rotation is left alone while turnCol is set.
			if(!turnCol && !LevelEndEnable){
				moveDir.z =  -Input.acceleration.x * 10f;
				
				transform.rotation = Quaternion.Euler (0f, 90f, -Input.acceleration.x * 50f) ; 
			}else if(!turnCol){
				transform.rotation = Quaternion.Euler (0f, 90f, 0f); 
			}
			
		}else if(moveStyle == MOVING_LEFT)
		{
			moveDir.x = 0f;
			moveDir +=  (Vector3.left * speedMove);				
			moveDir.y -= gravity * Time.deltaTime;

			if(!turnCol && !LevelEndEnable){
				moveDir.z =  Input.acceleration.x * 10f;
				
				transform.rotation = Quaternion.Euler (0f, -90f, -Input.acceleration.x * 50f) ; 
			}else if(!turnCol){
				transform.rotation = Quaternion.Euler (0f, -90f, 0f); 
			}
		}
		
		// direction, the lane-correction velocity from the CheckLane methods, is added to moveDir
		// before scaling by deltaTime.
		characterController.Move((moveDir+direction) * Time.deltaTime);
	}
	
	/// <summary>
	/// Reacts when the controller's last Move reported side contact (exactly Sides, or Sides|Above)
	/// before the player reached the target lane. It shakes the camera and retargets: a side lane
	/// falls back to the middle, and a middle-lane player is assigned the side of centre it is
	/// currently on. checkSideCollision then blocks further bounces and input until 1 s has
	/// accumulated or a lane centre is reached.
	/// </summary>
	void CheckSideCollisionStraight()
	{

		if(positionStand == Position.Right){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.x < posRightRef && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Left){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.x > posLeftRef && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Middle){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.x < posMiddleRef && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Left;
					checkSideCollision = true;
				}else if(transform.position.x > posMiddleRef && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}
		}
		
		if(checkSideCollision){
			countDeleyInput += Time.deltaTime;
			
			if(countDeleyInput >= 1f){
				checkSideCollision = false;
				countDeleyInput = 0f;
			}
		}

	}
	
	/// <summary>
	/// Same logic as the straight version for a +x run, where lanes lie on z with the left lane at
	/// larger z and a 0.05 margin.
	/// </summary>
	void CheckSideCollisionRight()
	{
		if(positionStand == Position.Right){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z > posRightRef + 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Left){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z <  posLeftRef- 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Middle){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z > posMiddleRef + 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Left;
					checkSideCollision = true;
				}else if(transform.position.z < posMiddleRef - 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}
		}
		if(checkSideCollision){
			countDeleyInput += Time.deltaTime;
			
			if(countDeleyInput >= 1f){
				checkSideCollision = false;
				countDeleyInput = 0f;
			}
		}
	}
	
	/// <summary>
	/// Same logic for a -x run, where the left lane lies at smaller z.
	/// </summary>
	void CheckSideCollisionLeft()
	{

		if(positionStand == Position.Right){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z <  posRightRef - 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Left){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z > posLeftRef + 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Middle){
			if(characterController.collisionFlags == (CollisionFlags.Sides|CollisionFlags.Above) || characterController.collisionFlags == CollisionFlags.Sides){
				if(transform.position.z < posMiddleRef - 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Left;
					checkSideCollision = true;
					
				}else if(transform.position.z > posMiddleRef + 0.05f && !checkSideCollision){
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}
		}
		if(checkSideCollision){
			countDeleyInput += Time.deltaTime;
			
			if(countDeleyInput >= 1f){
				checkSideCollision = false;
				countDeleyInput = 0f;
			}
		}
	}

	/// <summary>
	/// Adds a downward velocity of three jumps (jumpValue 8 gives -24) to bring an airborne player
	/// down fast.
	/// </summary>
	void QuickGround()
	{
		moveDir.y -= jumpValue * 3f;
	}

	/// <summary>
	/// Arms jumpSecond only while the double-jump power-up is on.
	/// </summary>
	void Jump()
	{	
		AnimationController.instance.SwitchState(JumpAnim);
		moveDir.y += jumpValue;
		jumpSecond = isDoubleJump;
	}
	
	void Slide()
	{
		AnimationController.instance.SwitchState(SlideAnim);
	}
	
	/// <summary>
	/// The second boost adds jumpValue on top of the current vertical velocity, which may already
	/// be falling.
	/// </summary>
	void JumpSeccond()
	{
		moveDir.y += jumpValue * 1f;
	}

	void TurnLeft()
	{
		AnimationController.instance.SwitchState(Left_turnAnim);
	}

	void TurnRight()
	{
		AnimationController.instance.SwitchState(Right_turnAnim);
	}
	
	/// <summary>
	/// Only switches the animation and plays a sound. The lane change itself comes from the
	/// CheckLane methods reading directInput.
	/// </summary>
	void LeftJump()
	{
		AnimationController.instance.SwitchState(LeftAnim);
		
		if (soundEnable == "true")
		{
			SoundManager.instance.PlayingSound("slide1");
		}
	}
	
	void RightJump()
	{
		AnimationController.instance.SwitchState(RightAnim);
		
		if (soundEnable == "true")
		{
			SoundManager.instance.PlayingSound("slide1");
		}
	}

	/// <summary>
	/// Plays the game-over sound when sound is enabled.
	/// </summary>
	void Dead()
	{
		if (soundEnable == "true")
		{
			SoundManager.instance.PlayingSound("Game_Over");
		}
	}
	
	void Win()
	{
		AnimationController.instance.SwitchState(WinAnim);
	}
	
	/// <summary>
	/// While any of the magnet, shield or slow objects is active, powerUpActiveCnt drops by one
	/// every 31 calls, because count runs from 0 to 30 and then resets. The refill value of 15
	/// therefore lasts 465 fixed steps. The counter text is refreshed on every call.
	/// </summary>
	void FixedUpdate()
	{    	
		if(magnet.active || Shield.active || SlowPowerUp.active)
		{

            if (GameAttribute.gameAttribute.powerUpActiveCnt > 0)
            {
                if (count >= 30)
                {
                    GameAttribute.gameAttribute.powerUpActiveCnt--;
                    count = 0;
                }
                else
                {
                    count++;
                }

            }
		}
		
		PowerUpManager.instance.tex[3].text = GameAttribute.gameAttribute.powerUpActiveCnt.ToString();
	}

	/// <summary>
	/// Applies this frame's left or right input to the target lane: from the middle either way, and
	/// from a side lane only back toward the middle. Outside the target, direction becomes 6
	/// units/s toward it; Lerp's t of deltaTime * 500 clamps to 1 for any deltaTime of 0.002 s or
	/// more, so the value is effectively set outright. Within range, direction is cleared, the
	/// side-hit block is lifted and x is eased onto the lane centre.
	/// </summary>
	void CheckLaneStraight()
	{
		
		if(positionStand == Position.Middle){			
			if(directInput == DirectionInput.Right){
				positionStand = Position.Right;
				
			}else if(directInput == DirectionInput.Left){
				positionStand = Position.Left;
				
			}

			if(transform.position.x > posMiddleRef + 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.left * 6f,Time.deltaTime * 500f);
				
			}else if(transform.position.x < posMiddleRef - 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.right * 6f,Time.deltaTime * 500f);
				
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (posMiddleRef, transform.position.y, transform.position.z) , 6f * Time.deltaTime);				
			}
		}else if(positionStand == Position.Left){
			if(directInput == DirectionInput.Right){
				positionStand = Position.Middle;
			}
			
			// Side lanes are tested in one direction only: the left lane steers while x is to the
			// right of posLeftRef.
			if(transform.position.x > posLeftRef){
				direction =  Vector3.Lerp(direction, Vector3.left * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (posLeftRef, transform.position.y, transform.position.z) , 6f * Time.deltaTime);
			}
		}
		else if(positionStand == Position.Right){
			if(directInput == DirectionInput.Left){
				positionStand = Position.Middle;
			}
			
			if(transform.position.x < posRightRef){
				direction =  Vector3.Lerp(direction, Vector3.right * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (posRightRef, transform.position.y, transform.position.z) , 6f * Time.deltaTime);
			}
		}
		
	}

	/// <summary>
	/// Lane logic for a +x run. Lanes lie on z with the left lane at the higher z, so moving left
	/// means moving toward +z.
	/// </summary>
	void CheckLaneRight()
	{
		if(positionStand == Position.Middle){			
			if(directInput == DirectionInput.Right){
				positionStand = Position.Right;
				
			}else if(directInput == DirectionInput.Left){
				positionStand = Position.Left;
				
			}
			

			if(transform.position.z > posMiddleRef + 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.back * 6f,Time.deltaTime * 500f);
				
			}else if(transform.position.z < posMiddleRef - 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.forward * 6f,Time.deltaTime * 500f);
				
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posMiddleRef) , 6f * Time.deltaTime);				
			}
		}else if(positionStand == Position.Left){
			if(directInput == DirectionInput.Right){
				positionStand = Position.Middle;
			}
			
			if(transform.position.z < posLeftRef){
				direction =  Vector3.Lerp(direction, Vector3.forward * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posLeftRef) , 6f * Time.deltaTime);
			}
		}
		else if(positionStand == Position.Right){
			if(directInput == DirectionInput.Left){
				positionStand = Position.Middle;
			}
			
			if(transform.position.z > posRightRef){
				direction =  Vector3.Lerp(direction, Vector3.back * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posRightRef) , 6f * Time.deltaTime);
			}
		}
	}

	/// <summary>
	/// Lane logic for a -x run, where the left lane is at the lower z.
	/// </summary>
	void CheckLaneLeft()
	{

		if(positionStand == Position.Middle){			
			if(directInput == DirectionInput.Right){
				positionStand = Position.Right;
				
			}else if(directInput == DirectionInput.Left){
				positionStand = Position.Left;
				
			}
			
			
			if(transform.position.z > posMiddleRef + 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.back * 6f,Time.deltaTime * 500f);
				
			}else if(transform.position.z < posMiddleRef - 0.05f){
				direction =  Vector3.Lerp(direction, Vector3.forward * 6f,Time.deltaTime * 500f);
				
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posMiddleRef) , 6f * Time.deltaTime);	
			}
		}else if(positionStand == Position.Left){
			if(directInput == DirectionInput.Right){
				positionStand = Position.Middle;
			}
			
			if(transform.position.z > posLeftRef){
				direction =  Vector3.Lerp(direction, Vector3.back * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posLeftRef) , 6f * Time.deltaTime);
			}
		}
		else if(positionStand == Position.Right){
			if(directInput == DirectionInput.Left){
				positionStand = Position.Middle;
			}
			
			if(transform.position.z < posRightRef){
				direction =  Vector3.Lerp(direction, Vector3.forward * 6f,Time.deltaTime * 500f);
			}else{
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position, new Vector3 (transform.position.x, transform.position.y, posRightRef) , 6f * Time.deltaTime);
			}
		}
	}
	
	/// <summary>
	/// Any key press arms one reading. W gives Up and S gives Down, and each disarms, so the next
	/// frame falls to the else branch and clears the input; a key therefore acts for one frame. A
	/// and D are read but set nothing. The else branch also runs while a side hit blocks input.
	/// </summary>
	void KeyInput()
	{
		if(Input.anyKeyDown){
			activeInput = true;
			mouseDown = true;
		}
		
		if(activeInput && !checkSideCollision && mouseDown){
			if(Input.GetKey(KeyCode.A)){

			}else if(Input.GetKey(KeyCode.D))
			{
			}
			else if(Input.GetKey(KeyCode.W))
			{				
				directInput = DirectionInput.Up;
				activeInput = false;

			}
			else if(Input.GetKey(KeyCode.S))
			{
				directInput = DirectionInput.Down;
				activeInput = false;

			}
		}else{
			directInput = DirectionInput.Null;
			mouseDown = false;
		}
	}

	/// <summary>
	/// Reads swipes with a 40-pixel threshold, checking horizontal before vertical. currentPos is
	/// overwritten at the end of every call, so the distance is measured from the previous frame's
	/// pointer, not the press point. Input is cleared and ignored during a left or right turn.
	/// </summary>
	void TouchInput()
	{
		
		if(moveStyle == TURNING_LEFT || moveStyle == TURNING_RIGHT){
			
			activeInput = false;
			directInput = DirectionInput.Null;
			return;
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			currentPos = Input.mousePosition;
			activeInput = true;
		}

		if (Input.GetMouseButton (0) && !checkSideCollision) {
			
			if(activeInput){
				
				if(Input.mousePosition.x - currentPos.x > 40f)
				{
					directInput = DirectionInput.Right;
					activeInput = false;
					
				}
				else if(Input.mousePosition.x - currentPos.x < -40f)
				{
					directInput = DirectionInput.Left;
					activeInput = false;
				}
				else if(Input.mousePosition.y - currentPos.y > 40f)
				{
					directInput = DirectionInput.Up;
					activeInput = false;
				}
				else if(Input.mousePosition.y - currentPos.y < -40f)
				{
					directInput = DirectionInput.Down;
					activeInput = false;
				}
			}else{
				directInput = DirectionInput.Null;
			}
		}
		if(Input.GetMouseButtonUp(0))
        {
            directInput = DirectionInput.Null;
		}
		currentPos = Input.mousePosition;
	}

	/// <summary>
	/// Clears any pending gesture so a swipe made during a turn is not applied after it.
	/// </summary>
	void resetInput()
	{
		directInput = DirectionInput.Null;
		activeInput = false;
		mouseDown = false;
	}

	/// <summary>
	/// Reads swipes measured from the press point with a 20-pixel threshold, using
	/// CalculateAngle.GetAngle between the press and the current pointer. If x has moved more than
	/// 20 pixels either way, the angle's sign and the side give Up or Down. Otherwise vertical
	/// movement past 20 pixels needs an angle magnitude roughly between 45 and 89. A recognised
	/// direction clears activeInput, so only one gesture is taken per press.
	/// </summary>
	void DirectionAngleInput()
	{
		
		if(moveStyle == TURNING_LEFT || moveStyle == TURNING_RIGHT){
			
			activeInput = false;
			mouseDown = false;
			directInput = DirectionInput.Null;
			return;
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			currentPos = Input.mousePosition;
			activeInput = true;
			mouseDown = true;
		}
		
		if (Input.GetMouseButton (0) && !checkSideCollision && mouseDown && activeInput) {
					
			float angle = CalculateAngle.GetAngle (currentPos, Input.mousePosition);
			
			if(Input.mousePosition.x - currentPos.x > 20f)
			{

				if(angle >= 45f){				
					directInput = DirectionInput.Up;
					activeInput = false;
					
				}else if(angle <= -45f){				
					directInput = DirectionInput.Down;
					activeInput = false;
					
				}
				
			}else if(Input.mousePosition.x - currentPos.x < -20f){
				
				if(angle >= 45f){				
					directInput = DirectionInput.Down;
					activeInput = false;
					
				}else if(angle <= -45f){				
					directInput = DirectionInput.Up;
					activeInput = false;
				}
				
			}else if(Input.mousePosition.y - currentPos.y > 20f)
			{
				
				if(Input.mousePosition.x - currentPos.x > 0f){			

					if(angle > 45 && angle <= 90){						
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					
				}else if(Input.mousePosition.x - currentPos.x < 0f){

					if(angle < -45 && angle >= -89){						
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					
				}
				
			}else if(Input.mousePosition.y - currentPos.y < -20f){
				
				if(Input.mousePosition.x - currentPos.x > 0f){			

					if(angle > -89 && angle < -45){						
						directInput = DirectionInput.Down;
						activeInput = false;
					}
					
				}else if(Input.mousePosition.x - currentPos.x < 0f){

					if(angle > 45 && angle < 89){						
						directInput = DirectionInput.Down;
						activeInput = false;
					}
					
				}
				
			}
			// Camera flags then override the result: with lookWF a sideways result becomes Up, and
			// with lookDN set but longlookDN clear the input is dropped.
			if(CameraFollow.instace.lookWF){
				if(directInput == DirectionInput.Right || directInput == DirectionInput.Left){
					directInput= DirectionInput.Up;
				}
			}else if(CameraFollow.instace.lookDN && !CameraFollow.instace.longlookDN){
				directInput = DirectionInput.Null;
			}
		}
		if(Input.GetMouseButtonUp(0))
		{
			directInput = DirectionInput.Null;
			activeInput = false;
			mouseDown = false;
		}
	}

	/// <summary>
	/// Counts timeMagnet down, then restores starterSpeed and clears the sprint time and
	/// PowerUpActive.
	/// </summary>
	private IEnumerator CancleAutoTransform(){
		while (timeMagnet > 0) {
			timeMagnet -= 1f * Time.deltaTime;
			yield return 0;
		}
		GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		instace.timeSprint = 0;
		GameAttribute.gameAttribute.PowerUpActive = false;
	}


	/// <summary>
	/// The same 30 s head-start sprint at speed 16 as Reset's regular head start, hiding Hero and
	/// setting DashFlag. It also updates mission counters on levels 4 and 6.
	/// </summary>
	public void NutroPower() {
		HERO.SetActive(false);
		DashFlag = true;
		HeadStartActive = true;
		Sprint(16f, 30f);	
		if(BgWorld.instance.currlevel == 4){			
			missions.instance.updateCoinSpent(2000);
		}else if(BgWorld.instance.currlevel == 6){
			missions.instance.nutroPowerCnt ++;
		}
	}
	
	/// <summary>
	/// Timed magnet toggle using the named stop-and-start pattern; CancleMagnet hides the object
	/// when timeMagnet runs out. Sprint, CancelSprint and the power-up resets also switch the same
	/// magnet object, so whichever finishes first hides it.
	/// </summary>
	public void Magnet (float time){
		StopCoroutine ("CancleMagnet");	
		magnet.SetActive(true);
		
		timeMagnet = time;
		StartCoroutine ("CancleMagnet");		
	}
	
	private IEnumerator CancleMagnet(){
		while (timeMagnet > 0) {
			timeMagnet -= 1f * Time.deltaTime;
			yield return 0;		
		}
		magnet.SetActive(false);
	}
	
	/// <summary>
	/// Enables double jump for time seconds, restarting any running countdown.
	/// </summary>
	public void JumpDouble (float time){
		StopCoroutine ("CancleJumpDouble");	
		isDoubleJump = true;
		
		timeDoubleJump = time;
		
		StartCoroutine ("CancleJumpDouble");		
	}
	/// <summary>
	/// On expiry, also clears GameAttribute.doubleJump.
	/// </summary>
	private IEnumerator CancleJumpDouble(){
		while (timeDoubleJump > 0) {
			timeDoubleJump -= 1f * Time.deltaTime;
			yield return 0;		
		}
		GameAttribute.gameAttribute.doubleJump = false;
		isDoubleJump = false;
	}
	
	/// <summary>
	/// Sets isMultiply for time seconds, restarting any running countdown.
	/// </summary>
	public void Multiply(float time){
		StopCoroutine ("CancleMultiply");	
		isMultiply = true;
		
		timeMultiply = time;		
		StartCoroutine ("CancleMultiply");		
	}
	
	private IEnumerator CancleMultiply(){
		while (timeMultiply > 0) {
			timeMultiply -= 1f * Time.deltaTime;
			yield return 0;		
		}
		isMultiply = false;
	}
	
		
}
