/*
 * Runs the HUD and the end-of-run flow for a level. It wires the UI buttons, copies coins,
 * distance and mission progress into labels and toggles each frame, and spends stored power-up and
 * gem counts kept in gameDb. When a run ends, GameOver or the revive countdown opens either the
 * level-end screen or the game-over screen, depending on missions.instance.levelEndActivate. Each
 * of those paths adds the run's coins to the current level's coin store and recomputes that
 * level's star count from coin thresholds and mission flags. Leaving mid-run through the home or
 * level buttons banks coins the same way, but only while the pause flag is set. Ad requests start
 * in coroutines and are finished in Update, which polls the plugins' loaded and closed flags and
 * pays the coin rewards.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Start calls GetComponent&lt;CanvasScaler&gt; on this same object when the screen is square, so
/// the component has to sit beside a CanvasScaler.
/// </summary>
public class GameControl : MonoBehaviour {

	/// <summary>
	/// Assigned to this instance in Start. Until some GameControl has run Start it holds its
	/// default null, and a later Start overwrites it.
	/// </summary>
	public static GameControl gc;

	public Button Pause;
	public Text Score;
	public Text Distance;
	public Button Resume;
	public Button Restart;
	public Button PauseQuit;
	public Button Retry;
	public Button LeaderBoard;
	public Button LevelendLeaderBoard;
	public Button GameoverQuit;
	/// <summary>
	/// The button fields are assigned in the Inspector and get their click listeners in Start.
	/// </summary>
	public UIButton ReviveCloseButton;
	/// <summary>
	/// These three screens are switched on and off by the pause, restart, revive and end-of-run
	/// methods, and CommonButtons is toggled together with them.
	/// </summary>
	public GameObject PauseScreen;
	public GameObject GameoverScreen;
	public GameObject LevelEndScreen;
	public GameObject CommonButtons;

	/// <summary>
	/// These fill the game-over screen in EnableGameOver. The numbered copies below fill the
	/// level-end screen in EnableLevelEnd.
	/// </summary>
	public Text CurCoins;
	public Text Total;
	public Text CurDist;
	public Text Best;

	public Text CurCoins1;
	public Text Total1;
	public Text CurDist1;
	public Text Best1;
	/// <summary>
	/// Written only when gameDb returns a non-empty name for all three ranks. Otherwise they keep
	/// whatever text they had.
	/// </summary>
	public Text Player1;
	public Text Player2;
	public Text Player3;


	/// <summary>
	/// home and level are wired in Start to HomeFunc and LevelFunc. Both leave the run through the
	/// LoadScene scene.
	/// </summary>
	public Button home;
	public Button level;
	public Button shop;



	/// <summary>
	/// Start sets these to off, and from then on Update sets them from missions.instance once per
	/// frame.
	/// </summary>
	public Toggle mission1;
	public Toggle mission2;
	public Toggle mission3;

	/// <summary>
	/// A second set of toggles that mirrors the same three flags as the set above.
	/// </summary>
	public Toggle mission1game;
	public Toggle mission2game;
	public Toggle mission3game;

	/// <summary>
	/// Filled with mission descriptions from gameDb in Start. Slots that don't apply to the level
	/// bracket are hidden: the second and third up to level 5, the third up to level 10.
	/// </summary>
	public Text mission1text;
	public Text mission2text;
	public Text mission3text;

	public Text mission1gametext;
	public Text mission2gametext;
	public Text mission3gametext;

	/// <summary>
	/// Cached copies of the gameDb power-up stores, loaded by PowerUpActivation. The spend methods
	/// read the store again before decrementing, so these fields mostly feed the count labels.
	/// </summary>
	public int headstartCount;
	public int megaheadstartCount;
	int shieldCount;
	int nutroPowerCount;
	int SlowCount;
	int autoTransCount;
	int eQuakeCount;
	int relifeCount;

	/// <summary>
	/// Shield, Nutro and Slow are wired in Start to ShieldPower, NutroPower and SlowPower.
	/// </summary>
	public Button Shield;
	public Button Nutro;
	public Button Slow;
	public Button AutoTransform;

	public Text shieldPowCount;
	public Text NutroCount;
	public Text SlowPowCount;
	public Text AutoCount;

	/// <summary>
	/// Start writes both labels. Update rewrites only MissionCompStatus each frame, so
	/// MissionCompStatus_game keeps the text it got in Start.
	/// </summary>
	public Text MissionCompStatus;
	public Text MissionCompStatus_game;

	/// <summary>
	/// ReviveFunc fills this image from its current fillAmount up to 1, adding 0.01 per frame.
	/// </summary>
	public Image ReviveProgress;

	public GameObject ReviveScreen;
	public Button Revive;


	/// <summary>
	/// Holds the most recent conversion made by TimeUpdate.
	/// </summary>
	System.TimeSpan timeSpan;

	/// <summary>
	/// Update's frame counter. It climbs from 0 to 60, and on the next frame it resets and adds one
	/// to valIncrese. So valIncrese rises once every 61 frames, roughly once a second at 60 fps.
	/// </summary>
	int cound = 0;
	/// <summary>
	/// Seconds counted since the last TimeUpdate, which reads this value and sets it back to zero.
	/// </summary>
	int valIncrese = 0;


	/// <summary>
	/// Ad unit ids passed to CreateIntestitialAd by startVideoAd and startIntersAd.
	/// </summary>
	public string Video_Ad_Id = "YOUR_VIDEO_AD_UNIT_ID";
	public string Inters_Ad_Id = "YOUR_INTERSTITIAL_AD_UNIT_ID";


	/// <summary>
	/// Free20Coins requests an interstitial and Free50Coins a video. Update pays 20 or 50 coins
	/// when the matching plugin reports that its ad was closed.
	/// </summary>
	public Button Free20Coins;
	public Button Free50Coins;

	bool Free20CoinsFlag = false;
	/// <summary>
	/// Marks that the next interstitial to finish loading should be shown at once. Loads that
	/// happen without it, such as the ones loadIntersAd starts on resume and restart, are consumed
	/// in Update but never shown.
	/// </summary>
	bool FreeCoinsFlag = false;



	public Canvas Game;
	public Canvas Game2;
	public Canvas Exit;
	/// <summary>
	/// Wired in Start to LevelFunc, the same path the level button takes.
	/// </summary>
	public Button Yes;

	/// <summary>
	/// Set by PauseFunc and cleared on resume, on restart and when Escape unpauses. HomeFunc and
	/// LevelFunc bank the run's coins through moveToLevel only while it is true.
	/// </summary>
	bool pauseButtonPressed;

	/// <summary>
	/// Shows the gem total after a revive has deducted 10.
	/// </summary>
	public Text CrownCnt;

	/// <summary>
	/// relifeGame shows this when fewer than 10 gems are held, and relifeOnPurchase hides it.
	/// </summary>
	public GameObject Alert;

	int gameOverCnt;

	/// <summary>
	/// Per-level coin thresholds for one, two and three stars, each read by that level's
	/// checkLevelNStars method. In every level Star2 is twice Star1 and Star3 is three times Star1:
	/// 500/1000/1500 for levels 1 to 10, 750/1500/2250 for 11 to 20, 1000/2000/3000 for 21 to 25,
	/// 2000/4000/6000 for 26 and 27, 2500/5000/7500 for 28 and 29, and 5000/10000/15000 for 30.
	/// </summary>
	int level1Star3Val = 1500;
	int level1Star2Val = 1000;
	int level1Star1Val = 500;
	int level2Star3Val = 1500;
	int level2Star2Val = 1000;
	int level2Star1Val = 500;
	int level3Star3Val = 1500;
	int level3Star2Val = 1000;
	int level3Star1Val = 500;
	int level4Star3Val = 1500;
	int level4Star2Val = 1000;
	int level4Star1Val = 500;
	int level5Star3Val = 1500;
	int level5Star2Val = 1000;
	int level5Star1Val = 500;
	int level6Star3Val = 1500;
	int level6Star2Val = 1000;
	int level6Star1Val = 500;
	int level7Star3Val = 1500;
	int level7Star2Val = 1000;
	int level7Star1Val = 500;
	int level8Star3Val = 1500;
	int level8Star2Val = 1000;
	int level8Star1Val = 500;
	int level9Star3Val = 1500;
	int level9Star2Val = 1000;
	int level9Star1Val = 500;
	int level10Star3Val = 1500;
	int level10Star2Val = 1000;
	int level10Star1Val = 500;
	int level11Star3Val = 2250;
	int level11Star2Val = 1500;
	int level11Star1Val = 750;
	int level12Star3Val = 2250;
	int level12Star2Val = 1500;
	int level12Star1Val = 750;
	int level13Star3Val = 2250;
	int level13Star2Val = 1500;
	int level13Star1Val = 750;
	int level14Star3Val = 2250;
	int level14Star2Val = 1500;
	int level14Star1Val = 750;
	int level15Star3Val = 2250;
	int level15Star2Val = 1500;
	int level15Star1Val = 750;
	int level16Star3Val = 2250;
	int level16Star2Val = 1500;
	int level16Star1Val = 750;
	int level17Star3Val = 2250;
	int level17Star2Val = 1500;
	int level17Star1Val = 750;
	int level18Star3Val = 2250;
	int level18Star2Val = 1500;
	int level18Star1Val = 750;
	int level19Star3Val = 2250;
	int level19Star2Val = 1500;
	int level19Star1Val = 750;
	int level20Star3Val = 2250;
	int level20Star2Val = 1500;
	int level20Star1Val = 750;
	int level21Star3Val = 3000;
	int level21Star2Val = 2000;
	int level21Star1Val = 1000;
	int level22Star3Val = 3000;
	int level22Star2Val = 2000;
	int level22Star1Val = 1000;
	int level23Star3Val = 3000;
	int level23Star2Val = 2000;
	int level23Star1Val = 1000;
	int level24Star3Val = 3000;
	int level24Star2Val = 2000;
	int level24Star1Val = 1000;
	int level25Star3Val = 3000;
	int level25Star2Val = 2000;
	int level25Star1Val = 1000;
	int level26Star3Val = 6000;
	int level26Star2Val = 4000;
	int level26Star1Val = 2000;
	int level27Star3Val = 6000;
	int level27Star2Val = 4000;
	int level27Star1Val = 2000;
	int level28Star3Val = 7500;
	int level28Star2Val = 5000;
	int level28Star1Val = 2500;
	int level29Star3Val = 7500;
	int level29Star2Val = 5000;
	int level29Star1Val = 2500;
	int level30Star3Val = 15000;
	int level30Star2Val = 10000;
	int level30Star1Val = 5000;


	/// <summary>
	/// Runs once before the first frame. It registers the button listeners, loads the power-up
	/// counts into their labels and fills the mission panel for the bracket that gameDb.getLevel
	/// falls in: one mission up to level 5, two up to level 10, three above that.
	/// </summary>
	void Start () {

		// A value of 1.0 makes the canvas scale by height alone. Other aspect ratios keep the
		// value set on the component.
		if (Screen.width == Screen.height) {
			gameObject.GetComponent<CanvasScaler> ().matchWidthOrHeight = 1.0f;
		}


		if(gameDb.getLevel()>1){

		}

		// Published before the listeners are added, so any click handler that runs already finds
		// gc set.
		gc = this;


		// Each listener calls a named method, so one behaviour can be reached from several places:
		// Escape uses PauseFunc, both leaderboard buttons share LeaderBoardFunc, and Restart and
		// Retry both end in restartGame.
		Pause.onClick.AddListener(() => {
			PauseFunc();
		});


		Resume.onClick.AddListener(() => {
			ResumeFunc();
		});


		Restart.onClick.AddListener(() => {
			RestartFunc();
		});

		PauseQuit.onClick.AddListener(() => {
			PauseQuitFunc();
		});

		Retry.onClick.AddListener(() => {
			RetryFunc();
		});

		LeaderBoard.onClick.AddListener(() => {
			LeaderBoardFunc();
		});

		LevelendLeaderBoard.onClick.AddListener(() => {
			LeaderBoardFunc();
		});

		home.onClick.AddListener(() => {
			HomeFunc();

		});

		Shield.onClick.AddListener(() => {
			ShieldPower();
		});

		Nutro.onClick.AddListener(() => {
			NutroPower();
		});

		Slow.onClick.AddListener(() => {
			SlowPower();
		});

		level.onClick.AddListener(() => {
			LevelFunc();
		});

		// Only sets the flag and starts the request. The ad is shown when Update sees the plugin's
		// loaded flag, and the 20 coins are paid when the plugin reports a close.
		Free20Coins.onClick.AddListener(() => {
			FreeCoinsFlag = true;
			// The coroutine is started by its string name. If startIntersAd is renamed without
			// changing this string, the request no longer starts, and the compiler does not catch
			// it.
			StartCoroutine ("startIntersAd");	
	
		});

		// This sets the same flag as the interstitial button; showing the video clears it. The
		// reward is 50 coins, granted when the video plugin reports AdClosed in Update.
		Free50Coins.onClick.AddListener(() => {
			FreeCoinsFlag = true;
			StartCoroutine ("startVideoAd");
		
		});

		// Leads to the same scene change as the level button, including the banking done when
		// paused.
		Yes.onClick.AddListener(() => {
			LevelFunc();
		});
		// Costs 10 gems when the balance allows it; relifeGame handles the shortfall case.
		Revive.onClick.AddListener(() => { relifeGame(); });


		// The counts have to be loaded before the three labels below read the cached fields.
		PowerUpActivation ();

		// Only shield, nutro and slow have labels. The headstart and auto-transform counts are
		// loaded but not shown here.
		shieldPowCount.text = string.Empty + shieldCount; 
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount; 

		//Missions

		mission1.isOn = false;
		// Update overwrites these toggles from missions.instance on every frame from now on.
		mission2.isOn = false;
		mission3.isOn = false;



		mission1game.isOn = false;
		mission2game.isOn = false;
		mission3game.isOn = false;


		// The level bracket decides how many missions apply. The status line counts missions in
		// order, so one done out of turn is not counted: at level 8 with only Mission2 done it
		// reads 0/2, and with only Mission1 done it reads 1/2.
		if (gameDb.getLevel() <= 5) {

			// The status text is written only when missions.instance exists. Otherwise it keeps
			// its authored text, which the next line still copies to the in-game label.
			if(missions.instance){
				if (missions.instance.Mission1Complete) {
					MissionCompStatus.text = "You Completed 1/1 missions";
				} else {

					MissionCompStatus.text = "You Completed 0/1 missions";

				}
			}

			// Copied once here. Update does not refresh this label.
			MissionCompStatus_game.text = MissionCompStatus.text;


			mission1text.text = gameDb.GetFirstMission();
			mission1gametext.text = gameDb.GetFirstMission();



			// Hidden rather than cleared, so these slots stay hidden for the rest of this scene.
			mission2text.gameObject.SetActive (false);
			mission3text.gameObject.SetActive (false);

			mission2gametext.gameObject.SetActive (false);
			mission3gametext.gameObject.SetActive (false);






		}else if(gameDb.getLevel()<=10){


			// Levels 6 to 10 track two missions, counted in order as described for levels up to 5.
			if(missions.instance){
				if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
					MissionCompStatus.text = "You Completed 2/2 missions";
				} else if ( missions.instance.Mission1Complete ) {

					MissionCompStatus.text = "You Completed 1/2 missions";

				} else {
					MissionCompStatus.text = "You Completed 0/2 missions";
				}
			}



			MissionCompStatus_game.text = MissionCompStatus.text;

			mission1text.text = gameDb.GetFirstMission();
			mission2text.text = gameDb.GetSecondMission();

			mission1gametext.text = gameDb.GetFirstMission();
			mission2gametext.text = gameDb.GetSecondMission();


			mission3text.gameObject.SetActive (false);

			mission3gametext.gameObject.SetActive (false);


		}else{

			// Above level 10 all three missions apply. For example, Mission1 and Mission3 done
			// without Mission2 counts as 1/3.
			if(missions.instance){

				if (missions.instance.Mission1Complete && missions.instance.Mission2Complete&& missions.instance.Mission3Complete) {
					MissionCompStatus.text = "You Completed 3/3 missions";
				} else if ( missions.instance.Mission1Complete && missions.instance.Mission2Complete) {

					MissionCompStatus.text = "You Completed 2/3 missions";

				}else if (missions.instance.Mission1Complete) {

					MissionCompStatus.text = "You Completed 1/3 missions";

				} else {

					MissionCompStatus.text = "You Completed 0/3 missions";

				}

			}




			// The in-game status label takes the same text once.
			MissionCompStatus_game.text = MissionCompStatus.text;

			mission1text.text = gameDb.GetFirstMission();
			mission2text.text = gameDb.GetSecondMission();
			mission3text.text = gameDb.GetThirdMission();

			mission1gametext.text = gameDb.GetFirstMission();
			mission2gametext.text = gameDb.GetSecondMission();
			mission3gametext.text = gameDb.GetThirdMission();

		}
	}




	//Time Calculation

	void TimeUpdate(){
		// Converts the seconds counted by Update into hour, minute and second parts, using the
		// zero-minute and zero-hour spans that add nothing. For example, valIncrese 3725 gives 1
		// hour, 2 minutes and 5 seconds. Hours is the TimeSpan component, so whole days are left
		// out of it.
		System.TimeSpan part1 = System.TimeSpan.FromSeconds(valIncrese);
		System.TimeSpan part2 = System.TimeSpan.FromMinutes (0);
		System.TimeSpan part3 = System.TimeSpan.FromHours (0);

		System.TimeSpan addMin = part2.Add (part1);
		timeSpan = part3.Add (addMin);

		// Each part is handed to gameDb as a string, not a number.
		gameDb.setStartHour (string.Empty+timeSpan.Hours);
		gameDb.setStartMin (string.Empty + timeSpan.Minutes);
		gameDb.setStartSec (string.Empty + timeSpan.Seconds);

		// Zeroed so that the next call passes only the seconds counted since this one.
		valIncrese = 0;

	}


	/// <summary>
	/// Marks the pause as the player's own before pausing the game. HomeFunc and LevelFunc check
	/// that flag to decide whether to bank the run.
	/// </summary>
	void PauseFunc(){
		pauseButtonPressed = true;
		GameAttribute.gameAttribute.Pause(true);
	}

	/// <summary>
	/// Unpauses, clears the pause flag, reloads the power-up counts from gameDb and refreshes their
	/// labels. It then preloads an interstitial unless the player is ad-free; that ad is not shown
	/// when it finishes loading, because FreeCoinsFlag is not set here.
	/// </summary>
	void ResumeFunc(){
		GameAttribute.gameAttribute.Pause(false);
		pauseButtonPressed = false;

		PowerUpActivation();
		shieldPowCount.text = string.Empty + shieldCount; 
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount; 

		// loadIntersAd skips the request when gameDb reports ad-free.
		loadIntersAd ();

	}

	/// <summary>
	/// Resets the run in place through restartGame. Nothing from the abandoned run is banked.
	/// </summary>
	void RestartFunc(){
		restartGame ();
	}

	void PauseQuitFunc(){

	}

	void GameoverQuitFunc(){

	}

	/// <summary>
	/// Same reset as Restart, reached from the end screens.
	/// </summary>
	void RetryFunc(){
		restartGame ();
	}
		/// <summary>
		/// Writes the elapsed time and loads the leaderboard scene directly, not through LoadScene.
		/// This path does not bank the run's coins.
		/// </summary>
		void LeaderBoardFunc(){

		TimeUpdate();
		Application.LoadLevel ("LeaderBoard");

		}




	/// <summary>
	/// Leaves for the main screen by recording MainScreen with gameDb.SetLoadScene and loading
	/// LoadScene. The order is: write the time, bank the run only if paused, release the world
	/// objects, then load.
	/// </summary>
	void HomeFunc(){

		TimeUpdate ();


		// A run quit from the pause screen has not passed through EnableGameOver or
		// EnableLevelEnd, so its coins are banked here. From an end screen reached without pausing
		// the flag is false, and the coins already added there are not added again.
		if (pauseButtonPressed) {
			pauseButtonPressed = false;
			moveToLevel ();
		}

		// Comes after moveToLevel, which reads BgWorld.instance.currlevel to pick the level's coin
		// store.
		BgWorld.instance.NullObjects ();

		GameWorld.instance.NullObjects ();

		// -2 is Unity's SleepTimeout.SystemSetting, which hands screen dimming back to the device
		// setting when the run is left.
		Screen.sleepTimeout = -2;
		gameDb.SetLoadScene ("MainScreen");
		Application.LoadLevel ("LoadScene");
	}

	/// <summary>
	/// Same sequence as HomeFunc, except that LoadScene is given LevelScene as its target. The exit
	/// dialog's Yes button also comes here.
	/// </summary>
	void LevelFunc(){

		TimeUpdate ();

		if (pauseButtonPressed) {
			pauseButtonPressed = false;
			moveToLevel ();
		}


		BgWorld.instance.NullObjects ();

		GameWorld.instance.NullObjects ();

		Screen.sleepTimeout = -2;

		// The target scene is recorded before LoadScene is loaded.
		gameDb.SetLoadScene ("LevelScene");
		Application.LoadLevel ("LoadScene");
	}


	/// <summary>
	/// Banks a run that was quit while paused. The score is coins minus decCoin, clamped at zero
	/// and cast to int, and it is added to the current level's coin store before that level's stars
	/// are recomputed. It also saves the distance as the new best if it beats the stored one, and
	/// records the rhino distance.
	/// </summary>
	void moveToLevel(){

		float fPlayerScore = 0;

		Screen.sleepTimeout = -2;


		// For example, coin 350 with decCoin 400 gives -50, which is clamped to 0, so nothing is
		// added; coin 420 with decCoin 20 adds 400. The end-screen paths use coin alone and do not
		// subtract decCoin.
		fPlayerScore = GameAttribute.gameAttribute.coin - GameAttribute.gameAttribute.decCoin;
		if (fPlayerScore <= 0) {
			fPlayerScore = 0;
		}



		// Each level adds to its own coin store, which its star check reads. A currlevel outside 1
		// to 30 credits nothing.
		switch (BgWorld.instance.currlevel) {
				// The cast truncates, so a score of 399.9 adds 399.
				case 1:
				gameDb.setLevel1Coin (gameDb.getLevel1Coin () + (int)fPlayerScore);
				checkLevel1Stars ();
					break;
				case 2:
				gameDb.setLevel2Coin (gameDb.getLevel2Coin () + (int)fPlayerScore);
				checkLevel2Stars ();
					break;
				case 3:
				gameDb.setLevel3Coin (gameDb.getLevel3Coin () + (int)fPlayerScore);
				checkLevel3Stars ();
					break;
				case 4:
				gameDb.setLevel4Coin (gameDb.getLevel4Coin () + (int)fPlayerScore);
				checkLevel4Stars ();
					break;
				case 5:
				gameDb.setLevel5Coin (gameDb.getLevel5Coin () + (int)fPlayerScore);
				checkLevel5Stars ();
					break;
				case 6:
				gameDb.setLevel6Coin (gameDb.getLevel6Coin () + (int)fPlayerScore);
				checkLevel6Stars ();
					break;
				case 7:
				gameDb.setLevel7Coin (gameDb.getLevel7Coin () + (int)fPlayerScore);
				checkLevel7Stars ();
					break;
				case 8:
				gameDb.setLevel8Coin (gameDb.getLevel8Coin () + (int)fPlayerScore);
				checkLevel8Stars ();
					break;
				case 9:
				gameDb.setLevel9Coin (gameDb.getLevel9Coin () + (int)fPlayerScore);
				checkLevel9Stars ();
					break;
				case 10:
				gameDb.setLevel10Coin (gameDb.getLevel10Coin () + (int)fPlayerScore);
				checkLevel10Stars ();
					break;
				case 11:
				gameDb.setLevel11Coin (gameDb.getLevel11Coin () + (int)fPlayerScore);
				// From level 11 on the star checks use higher thresholds, but the banking step is
				// the same.
				checkLevel11Stars ();
				break;
			case 12:
				gameDb.setLevel12Coin (gameDb.getLevel12Coin () + (int)fPlayerScore);
				checkLevel12Stars ();
				break;
			case 13:
				gameDb.setLevel13Coin (gameDb.getLevel13Coin () + (int)fPlayerScore);
				checkLevel13Stars ();
				break;
			case 14:
				gameDb.setLevel14Coin (gameDb.getLevel14Coin () + (int)fPlayerScore);
				checkLevel14Stars ();
				break;
			case 15:
				gameDb.setLevel15Coin (gameDb.getLevel15Coin () + (int)fPlayerScore);
				checkLevel15Stars ();
				break;
			case 16:
				gameDb.setLevel16Coin (gameDb.getLevel16Coin () + (int)fPlayerScore);
				checkLevel16Stars ();
				break;
			case 17:
				gameDb.setLevel17Coin (gameDb.getLevel17Coin () + (int)fPlayerScore);
				checkLevel17Stars ();
				break;
			case 18:
				gameDb.setLevel18Coin (gameDb.getLevel18Coin () + (int)fPlayerScore);
				checkLevel18Stars ();
				break;
			case 19:
				gameDb.setLevel19Coin (gameDb.getLevel19Coin () + (int)fPlayerScore);
				checkLevel19Stars ();
				break;
			case 20:
				gameDb.setLevel20Coin (gameDb.getLevel20Coin () + (int)fPlayerScore);
				checkLevel20Stars ();
				break;
			case 21:
				gameDb.setLevel21Coin (gameDb.getLevel21Coin () + (int)fPlayerScore);
				checkLevel21Stars ();
				break;
			case 22:
				gameDb.setLevel22Coin (gameDb.getLevel22Coin () + (int)fPlayerScore);
				checkLevel22Stars ();
				break;
			case 23:
				gameDb.setLevel23Coin (gameDb.getLevel23Coin () + (int)fPlayerScore);
				checkLevel23Stars ();
				break;
			case 24:
				gameDb.setLevel24Coin (gameDb.getLevel24Coin () + (int)fPlayerScore);
				checkLevel24Stars ();
				break;
			case 25:
				gameDb.setLevel25Coin (gameDb.getLevel25Coin () + (int)fPlayerScore);
				checkLevel25Stars ();
				break;
			case 26:
				gameDb.setLevel26Coin (gameDb.getLevel26Coin () + (int)fPlayerScore);
				checkLevel26Stars ();
				break;
			case 27:
				gameDb.setLevel27Coin (gameDb.getLevel27Coin () + (int)fPlayerScore);
				checkLevel27Stars ();
				break;
			case 28:
				gameDb.setLevel28Coin (gameDb.getLevel28Coin () + (int)fPlayerScore);
				checkLevel28Stars ();
				break;
			case 29:
				gameDb.setLevel29Coin (gameDb.getLevel29Coin () + (int)fPlayerScore);
				checkLevel29Stars ();
				break;
			case 30:
				gameDb.setLevel30Coin (gameDb.getLevel30Coin () + (int)fPlayerScore);
				checkLevel30Stars ();
				break;
				}








		// Only a strictly greater distance is saved; an equal one keeps the stored value. The
		// distance is truncated first, so 812.9 competes as 812.
		int bestDistance = GameData.LoadDistance ();
		if((int)GameAttribute.gameAttribute.distance >bestDistance){
			GameData.SaveDistance((int)GameAttribute.gameAttribute.distance);
		}

		// Stored on every call, whether the new value is larger or not.
		gameDb.setRhinoDistance ((int)GameAttribute.gameAttribute.rhinoDistance);


	}

	// Update is called once per frame
	void Update () {
		// Runs once per frame. It refreshes the live coin and distance labels, advances the
		// seconds counter, handles the ad plugin flags, handles Escape, and copies mission state
		// into the toggles and the status line.
		Score.text = string.Empty + GameAttribute.gameAttribute.coin;
		Distance.text = string.Empty+(int)GameAttribute.gameAttribute.distance;


		// The counter counts frames, not time. At 30 fps valIncrese rises about once every two
		// seconds, so the time passed to gameDb depends on the frame rate.
		if (cound >= 60) {
			cound = 0;
			valIncrese++;
		} else {
			cound++;
		}


		//Ads Call

		if (AdMobPluginInterstitial.instance.Adloaded) {
			// Each plugin flag is cleared as soon as it is seen, so every load or close event is
			// handled once. Both plugin instances are read here without a null check, so they have
			// to exist before this component's first Update.
			AdMobPluginInterstitial.instance.Adloaded = false;

			// A loaded interstitial is shown only if it was requested through the free-coins
			// buttons; otherwise the load is consumed and ignored.
			if (FreeCoinsFlag) {
				FreeCoinsFlag = false;
				showIntersAd ();
			}
		}

		// Pays 20 coins for any interstitial close the plugin reports, whichever path showed the
		// ad, including EnableGameOver. The ad is then destroyed, and the next request creates a
		// new one through startIntersAd.
		if (AdMobPluginInterstitial.instance.AdClosed) {
			AdMobPluginInterstitial.instance.AdClosed = false;
			gameDb.setTotalCoin(gameDb.getTotalCoin()+20);

			destroyIntersAd ();
		}

		// A video close pays 50 coins and destroys the video ad.
		if (AdmobPluginVideo.instance.AdClosed) {
			AdmobPluginVideo.instance.AdClosed = false;
			gameDb.setTotalCoin(gameDb.getTotalCoin()+50);

			destroyVideoAd ();
		}


		// Clearing FreeCoinsFlag here keeps an interstitial that loads later from being shown in
		// place of this video.
		if (AdmobPluginVideo.instance.Adloaded) {
			AdmobPluginVideo.instance.Adloaded = false;
			FreeCoinsFlag = false;
			showVideoAd ();
		}



		// Escape is also what Unity reports for the Android back button. It toggles the pause
		// screen.
		if (Input.GetKeyDown (KeyCode.Escape)) {

			// Unpausing from here hides the screen and the shared buttons directly. ResumeFunc is
			// not called, so the power-up labels are not refreshed and no interstitial is
			// preloaded.
			if (PauseScreen.gameObject.active) {
				PauseScreen.gameObject.active = false;
				CommonButtons.gameObject.active = false;

				pauseButtonPressed = false;

				GameAttribute.gameAttribute.Pause (false);
			} else {
				// Pausing goes through PauseFunc, so pauseButtonPressed is set just as it is for
				// the pause button.
				PauseScreen.gameObject.active = true;
				CommonButtons.gameObject.active = true;
				PauseFunc ();
			}

		}



		// All three toggles follow their flags, even at levels where fewer missions apply and the
		// matching texts are hidden.
		mission1.isOn = missions.instance.Mission1Complete;
		mission2.isOn = missions.instance.Mission2Complete;
		mission3.isOn = missions.instance.Mission3Complete;


		// The second toggle set gets the same flags.
		mission1game.isOn = missions.instance.Mission1Complete;
		mission2game.isOn = missions.instance.Mission2Complete;
		mission3game.isOn = missions.instance.Mission3Complete;


		// The status line uses the same bracket logic as Start, rewritten each frame so it follows
		// missions completed during the run.
		if (gameDb.getLevel() <= 5) {

			if (missions.instance.Mission1Complete) {
				MissionCompStatus.text = "You Completed 1/1 missions";
			} else {

				MissionCompStatus.text = "You Completed 0/1 missions";

			}

		}else if(gameDb.getLevel()<=10){


			// Two-mission bracket: Mission2 only counts when Mission1 is also done.
			if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
				MissionCompStatus.text = "You Completed 2/2 missions";
			} else if ( missions.instance.Mission1Complete ) {

				MissionCompStatus.text = "You Completed 1/2 missions";

			} else {
				MissionCompStatus.text = "You Completed 0/2 missions";
			}



		}else{

			// Three-mission bracket: each count requires all earlier missions done.
			if (missions.instance.Mission1Complete && missions.instance.Mission2Complete&& missions.instance.Mission3Complete) {
				MissionCompStatus.text = "You Completed 3/3 missions";
			} else if ( missions.instance.Mission1Complete && missions.instance.Mission2Complete) {

				MissionCompStatus.text = "You Completed 2/3 missions";

			}else if (missions.instance.Mission1Complete) {

				MissionCompStatus.text = "You Completed 1/3 missions";

			} else {

				MissionCompStatus.text = "You Completed 0/3 missions";

			}

		}


	}

	/// <summary>
	/// Shows the revive screen and fills ReviveProgress, then opens whichever end screen GameOver
	/// would choose. relifeGame stops it by name, which only works if it was started with the
	/// string overload of StartCoroutine.
	/// </summary>
	IEnumerator ReviveFunc(){
		ReviveScreen.SetActive(true);
		// Image.fillAmount is clamped to 0..1, so the loop ends once it reaches 1. From 0 that
		// takes about 100 frames. A fillAmount already at 1 skips the loop and moves straight on.
		while(ReviveProgress.fillAmount < 1f){
			ReviveProgress.fillAmount += 0.01f;
			yield return 0;
		}
		// Reached only if relifeGame did not stop the coroutine first.
		ReviveScreen.SetActive(false);

		// Same choice as GameOver: the level-end screen when levelEndActivate is set, the
		// game-over screen otherwise.
		if(missions.instance.levelEndActivate){
			EnableLevelEnd ();
		}else{
			EnableGameOver ();
		}

	}


	/// <summary>
	/// Public entry for the end of a run. It opens the level-end screen when
	/// missions.instance.levelEndActivate is set and the game-over screen otherwise, with no revive
	/// countdown.
	/// </summary>
	public void GameOver(){

		if (missions.instance.levelEndActivate) {
			EnableLevelEnd ();
		} else {
			EnableGameOver ();
		}

	}




	/// <summary>
	/// Loads all six power-up counts from gameDb into the cached fields. The callers refresh only
	/// the shield, nutro and slow labels afterwards.
	/// </summary>
	void PowerUpActivation(){
		headstartCount = gameDb.getHeadstartBoost ();
		megaheadstartCount = gameDb.getMegaheadstartBoost ();
		shieldCount = gameDb.getshieldBoost ();
		nutroPowerCount = gameDb.getNutropowerBoost ();
		SlowCount = gameDb.getSlowMotionBoost ();
		autoTransCount = gameDb.getAutoTransformBoost ();

	}

	/// <summary>
	/// Spends one stored shield. At zero it does nothing. Otherwise it writes the decremented count
	/// back to gameDb, adds one to the run's shield count, starts the shield through Controller and
	/// updates the label. For example, a store of 3 becomes 2 and the label shows 2.
	/// </summary>
	void ShieldPower(){

		// Read again from gameDb so the store, not the cached field, decides whether a shield is
		// available.
		shieldCount = gameDb.getshieldBoost ();
		if (shieldCount > 0) {
			shieldCount--;

			// The run's own count goes up while the stored count goes down; the two are tracked
			// separately.
			GameAttribute.gameAttribute.shieldCount  = GameAttribute.gameAttribute.shieldCount+1;

			print ("GameAttribute.gameAttribute.shieldCount "+GameAttribute.gameAttribute.shieldCount);

			gameDb.setshieldBoost (shieldCount);
			// The effect starts only after the store has been written, so the spend is recorded
			// even if the effect call throws.
			Controller.instace.ShieldPower ();


			shieldPowCount.text = string.Empty + shieldCount;
		}
	}

	/// <summary>
	/// Same pattern as ShieldPower. It also adds one to a second gameDb counter read through
	/// getNutropowerBoostLocal, alongside the run's nutroCount.
	/// </summary>
	void NutroPower(){

		nutroPowerCount = gameDb.getNutropowerBoost ();
		if (nutroPowerCount > 0) {
			nutroPowerCount--;

			gameDb.setNutropowerBoost (nutroPowerCount);



			// The run's count and the second gameDb counter each go up by one per use.
			GameAttribute.gameAttribute.nutroCount = GameAttribute.gameAttribute.nutroCount+1;
			gameDb.setNutropowerBoostLocal( gameDb.getNutropowerBoostLocal()+1);
			Controller.instace.NutroPower();


			NutroCount.text = string.Empty + nutroPowerCount;

		}
	}

	/// <summary>
	/// Same pattern as ShieldPower; the effect starts through Controller.SlowSpeed.
	/// </summary>
	void SlowPower(){

		SlowCount = gameDb.getSlowMotionBoost ();
		if (SlowCount > 0) {
			SlowCount--;

			gameDb.setSlowMotionBoost (SlowCount);

			GameAttribute.gameAttribute.slowCount=GameAttribute.gameAttribute.slowCount+1;

			// Passes the run's starterSpeed and 20 to SlowSpeed.
			Controller.instace.SlowSpeed(GameAttribute.gameAttribute.starterSpeed,20);

			SlowPowCount.text = string.Empty + SlowCount;

		}
	}

	/// <summary>
	/// Spends one auto-transform from the store and updates its label. This method starts no effect
	/// and changes no run counter.
	/// </summary>
	void AutoTransPower(){

		autoTransCount = gameDb.getAutoTransformBoost ();
		if (autoTransCount > 0) {
			autoTransCount--;

			gameDb.setAutoTransformBoost (autoTransCount);
			AutoCount.text = string.Empty + autoTransCount;


		}


	
	}
	/// <summary>
	/// Resets the run without reloading the scene. Nothing is banked here, so the abandoned run's
	/// coins are not added to any level store.
	/// </summary>
	void restartGame(){


		
		// Pauses before calling Reset; the same order is used before Relife in both revive paths.
		GameAttribute.gameAttribute.Pause (true);
		GameAttribute.gameAttribute.Reset ();
		pauseButtonPressed = false;

		// Counts are reloaded because power-ups spent during the abandoned run have already
		// lowered the gameDb stores.
		PowerUpActivation();
		shieldPowCount.text = string.Empty + shieldCount; 
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount; 

		// Preloads an interstitial unless ad-free. As with resume, it is not shown when it
		// finishes loading.
		loadIntersAd ();

		// Hides the pause screen, the game-over screen and the shared buttons. The level-end
		// screen is not touched here.
		PauseScreen.SetActive (false);

		GameoverScreen.SetActive (false);

		CommonButtons.SetActive (false);
	}

	/// <summary>
	/// Revives for 10 gems. With 10 or more, the gems are deducted, the label and screens updated,
	/// and the run revived through GameAttribute.Relife. With fewer, only the Alert opens. For
	/// example, 12 gems leave 2, while 9 gems open the Alert.
	/// </summary>
	void relifeGame(){
		// Stopped before the gem check, so the countdown ends on either branch and does not go on
		// to open an end screen.
		StopCoroutine ("ReviveFunc");

		// Exactly 10 gems is enough and leaves 0.
		if(gameDb.getTotalGems()>=10){
			gameDb.setTotalGems (gameDb.getTotalGems () - 10);
			CrownCnt.text = string.Empty + gameDb.getTotalGems ();


			PauseScreen.SetActive (false);

			GameoverScreen.SetActive (false);

			CommonButtons.SetActive (false);

			GameAttribute.gameAttribute.Pause (true);
			GameAttribute.gameAttribute.Relife ();
		}else{
			// The run is not revived and no end screen is opened from here; what happens next
			// depends on the Alert.
			Alert.SetActive (true);
		}

	}

	/// <summary>
	/// Public counterpart of relifeGame for use with the Alert. It deducts 10 gems without first
	/// comparing the balance with 10, closes the Alert, hides the screens and revives the run the
	/// same way.
	/// </summary>
	public void relifeOnPurchase(){
		// The new total is read back from gameDb for the label.
		gameDb.setTotalGems (gameDb.getTotalGems () - 10);
		CrownCnt.text = string.Empty + gameDb.getTotalGems ();
		Alert.SetActive (false);

		PauseScreen.SetActive (false);

		GameoverScreen.SetActive (false);

		CommonButtons.SetActive (false);

		GameAttribute.gameAttribute.Pause (true);
		GameAttribute.gameAttribute.Relife ();

	}




	/// <summary>
	/// Ends the run on the game-over screen. It stops play, shows the screen and shared buttons,
	/// banks the run's coins into the level store with a star recheck, and fills the coin, total
	/// and distance texts. Unless the player is ad-free, it then asks the interstitial plugin to
	/// show an ad.
	/// </summary>
	public void EnableGameOver() {


		// Cleared first, before any screen or banking work.
		GameAttribute.gameAttribute.isPlaying = false;

		float fPlayerScore=0;


		GameoverScreen.SetActive (true);

		CommonButtons.SetActive (true);

		// The game-over path disables the level animation, while the level-end path enables it.
		LevelAnimateScript.instance.Disable ();



		// Uses coin without subtracting decCoin, unlike moveToLevel, and clamps negatives to 0.
		fPlayerScore = GameAttribute.gameAttribute.coin;
		if (fPlayerScore <= 0) {
			fPlayerScore = 0;
		}
			CurCoins.text = string.Empty + (int)fPlayerScore;



		// This follows the same mapping as moveToLevel: each level adds to its own store.
		switch (BgWorld.instance.currlevel) {
		case 1:
			gameDb.setLevel1Coin (gameDb.getLevel1Coin () + (int)fPlayerScore);
			checkLevel1Stars ();
			break;
		case 2:
			gameDb.setLevel2Coin (gameDb.getLevel2Coin () + (int)fPlayerScore);
			checkLevel2Stars ();
			break;
		case 3:
			gameDb.setLevel3Coin (gameDb.getLevel3Coin () + (int)fPlayerScore);
			checkLevel3Stars ();
			break;
		case 4:
			gameDb.setLevel4Coin (gameDb.getLevel4Coin () + (int)fPlayerScore);
			checkLevel4Stars ();
			break;
		case 5:
			gameDb.setLevel5Coin (gameDb.getLevel5Coin () + (int)fPlayerScore);
			checkLevel5Stars ();
			break;
		case 6:
			gameDb.setLevel6Coin (gameDb.getLevel6Coin () + (int)fPlayerScore);
			checkLevel6Stars ();
			break;
		case 7:
			gameDb.setLevel7Coin (gameDb.getLevel7Coin () + (int)fPlayerScore);
			checkLevel7Stars ();
			break;
		case 8:
			gameDb.setLevel8Coin (gameDb.getLevel8Coin () + (int)fPlayerScore);
			checkLevel8Stars ();
			break;
		case 9:
			gameDb.setLevel9Coin (gameDb.getLevel9Coin () + (int)fPlayerScore);
			checkLevel9Stars ();
			break;
		case 10:
			gameDb.setLevel10Coin (gameDb.getLevel10Coin () + (int)fPlayerScore);
			checkLevel10Stars ();
			break;
		case 11:
			gameDb.setLevel11Coin (gameDb.getLevel11Coin () + (int)fPlayerScore);
			checkLevel11Stars ();
			break;
		case 12:
			gameDb.setLevel12Coin (gameDb.getLevel12Coin () + (int)fPlayerScore);
			checkLevel12Stars ();
			break;
		case 13:
			gameDb.setLevel13Coin (gameDb.getLevel13Coin () + (int)fPlayerScore);
			checkLevel13Stars ();
			break;
		case 14:
			gameDb.setLevel14Coin (gameDb.getLevel14Coin () + (int)fPlayerScore);
			checkLevel14Stars ();
			break;
		case 15:
			gameDb.setLevel15Coin (gameDb.getLevel15Coin () + (int)fPlayerScore);
			checkLevel15Stars ();
			break;
		case 16:
			gameDb.setLevel16Coin (gameDb.getLevel16Coin () + (int)fPlayerScore);
			checkLevel16Stars ();
			break;
		case 17:
			gameDb.setLevel17Coin (gameDb.getLevel17Coin () + (int)fPlayerScore);
			checkLevel17Stars ();
			break;
		case 18:
			gameDb.setLevel18Coin (gameDb.getLevel18Coin () + (int)fPlayerScore);
			checkLevel18Stars ();
			break;
		case 19:
			gameDb.setLevel19Coin (gameDb.getLevel19Coin () + (int)fPlayerScore);
			checkLevel19Stars ();
			break;
		case 20:
			gameDb.setLevel20Coin (gameDb.getLevel20Coin () + (int)fPlayerScore);
			checkLevel20Stars ();
			break;
		case 21:
			gameDb.setLevel21Coin (gameDb.getLevel21Coin () + (int)fPlayerScore);
			checkLevel21Stars ();
			break;
		case 22:
			gameDb.setLevel22Coin (gameDb.getLevel22Coin () + (int)fPlayerScore);
			checkLevel22Stars ();
			break;
		case 23:
			gameDb.setLevel23Coin (gameDb.getLevel23Coin () + (int)fPlayerScore);
			checkLevel23Stars ();
			break;
		case 24:
			gameDb.setLevel24Coin (gameDb.getLevel24Coin () + (int)fPlayerScore);
			checkLevel24Stars ();
			break;
		case 25:
			gameDb.setLevel25Coin (gameDb.getLevel25Coin () + (int)fPlayerScore);
			checkLevel25Stars ();
			break;
		case 26:
			gameDb.setLevel26Coin (gameDb.getLevel26Coin () + (int)fPlayerScore);
			checkLevel26Stars ();
			break;
		case 27:
			gameDb.setLevel27Coin (gameDb.getLevel27Coin () + (int)fPlayerScore);
			checkLevel27Stars ();
			break;
		case 28:
			gameDb.setLevel28Coin (gameDb.getLevel28Coin () + (int)fPlayerScore);
			checkLevel28Stars ();
			break;
		case 29:
			gameDb.setLevel29Coin (gameDb.getLevel29Coin () + (int)fPlayerScore);
			checkLevel29Stars ();
			break;
		case 30:
			gameDb.setLevel30Coin (gameDb.getLevel30Coin () + (int)fPlayerScore);
			checkLevel30Stars ();
			break;
			
			
		}





		// The total is read from gameDb after banking, so it includes any ad rewards paid earlier.
		Total.text =string.Empty+ gameDb.getTotalCoin();
		CurDist.text = string.Empty+(int)GameAttribute.gameAttribute.distance+" M";
		// Best shows GameData's stored distance. This method does not save the run's distance, so
		// a new record set here is not reflected.
		Best.text = string.Empty+GameData.LoadDistance ()+" M";




		// The ad-free setting is a string, and any value other than exactly "true" counts as not
		// ad-free. A close of the ad shown here is also paid 20 coins by Update.
		if (!gameDb.getAdFree().Equals("true")) {
			showIntersAd ();
		}

	}

	/// <summary>
	/// Level-completion counterpart of EnableGameOver. It does the same banking and fills the
	/// numbered labels, enables the level animation instead of disabling it, and shows no
	/// interstitial. It also fills the leaderboard names when all three are available.
	/// </summary>
	public void EnableLevelEnd() {

		GameAttribute.gameAttribute.isPlaying = false;

		float fPlayerScore=0;

		LevelEndScreen.SetActive (true);

		CommonButtons.SetActive (true);

		// The animation is enabled here and disabled on the game-over path.
		LevelAnimateScript.instance.Enable ();


		// Same clamped coin value as the game-over path, without decCoin.
		fPlayerScore =GameAttribute.gameAttribute.coin;
		if (fPlayerScore <= 0) {
			fPlayerScore = 0;
		}
			CurCoins1.text = string.Empty + (int)fPlayerScore;


		// Same level-to-store mapping as moveToLevel and EnableGameOver. Values outside 1 to 30
		// bank nothing and leave the stars unchanged.
		switch (BgWorld.instance.currlevel) {
		case 1:
			gameDb.setLevel1Coin (gameDb.getLevel1Coin () + (int)fPlayerScore);
			checkLevel1Stars ();
			break;
		case 2:
			gameDb.setLevel2Coin (gameDb.getLevel2Coin () + (int)fPlayerScore);
			checkLevel2Stars ();
			break;
		case 3:
			gameDb.setLevel3Coin (gameDb.getLevel3Coin () + (int)fPlayerScore);
			checkLevel3Stars ();
			break;
		case 4:
			gameDb.setLevel4Coin (gameDb.getLevel4Coin () + (int)fPlayerScore);
			checkLevel4Stars ();
			break;
		case 5:
			gameDb.setLevel5Coin (gameDb.getLevel5Coin () + (int)fPlayerScore);
			checkLevel5Stars ();
			break;
		case 6:
			gameDb.setLevel6Coin (gameDb.getLevel6Coin () + (int)fPlayerScore);
			checkLevel6Stars ();
			break;
		case 7:
			gameDb.setLevel7Coin (gameDb.getLevel7Coin () + (int)fPlayerScore);
			checkLevel7Stars ();
			break;
		case 8:
			gameDb.setLevel8Coin (gameDb.getLevel8Coin () + (int)fPlayerScore);
			checkLevel8Stars ();
			break;
		case 9:
			gameDb.setLevel9Coin (gameDb.getLevel9Coin () + (int)fPlayerScore);
			checkLevel9Stars ();
			break;
		case 10:
			gameDb.setLevel10Coin (gameDb.getLevel10Coin () + (int)fPlayerScore);
			checkLevel10Stars ();
			break;
		case 11:
			gameDb.setLevel11Coin (gameDb.getLevel11Coin () + (int)fPlayerScore);
			checkLevel11Stars ();
			break;
		case 12:
			gameDb.setLevel12Coin (gameDb.getLevel12Coin () + (int)fPlayerScore);
			checkLevel12Stars ();
			break;
		case 13:
			gameDb.setLevel13Coin (gameDb.getLevel13Coin () + (int)fPlayerScore);
			checkLevel13Stars ();
			break;
		case 14:
			gameDb.setLevel14Coin (gameDb.getLevel14Coin () + (int)fPlayerScore);
			checkLevel14Stars ();
			break;
		case 15:
			gameDb.setLevel15Coin (gameDb.getLevel15Coin () + (int)fPlayerScore);
			checkLevel15Stars ();
			break;
		case 16:
			gameDb.setLevel16Coin (gameDb.getLevel16Coin () + (int)fPlayerScore);
			checkLevel16Stars ();
			break;
		case 17:
			gameDb.setLevel17Coin (gameDb.getLevel17Coin () + (int)fPlayerScore);
			checkLevel17Stars ();
			break;
		case 18:
			gameDb.setLevel18Coin (gameDb.getLevel18Coin () + (int)fPlayerScore);
			checkLevel18Stars ();
			break;
		case 19:
			gameDb.setLevel19Coin (gameDb.getLevel19Coin () + (int)fPlayerScore);
			checkLevel19Stars ();
			break;
		case 20:
			gameDb.setLevel20Coin (gameDb.getLevel20Coin () + (int)fPlayerScore);
			checkLevel20Stars ();
			break;
		case 21:
			gameDb.setLevel21Coin (gameDb.getLevel21Coin () + (int)fPlayerScore);
			checkLevel21Stars ();
			break;
		case 22:
			gameDb.setLevel22Coin (gameDb.getLevel22Coin () + (int)fPlayerScore);
			checkLevel22Stars ();
			break;
		case 23:
			gameDb.setLevel23Coin (gameDb.getLevel23Coin () + (int)fPlayerScore);
			checkLevel23Stars ();
			break;
		case 24:
			gameDb.setLevel24Coin (gameDb.getLevel24Coin () + (int)fPlayerScore);
			checkLevel24Stars ();
			break;
		case 25:
			gameDb.setLevel25Coin (gameDb.getLevel25Coin () + (int)fPlayerScore);
			checkLevel25Stars ();
			break;
		case 26:
			gameDb.setLevel26Coin (gameDb.getLevel26Coin () + (int)fPlayerScore);
			checkLevel26Stars ();
			break;
		case 27:
			gameDb.setLevel27Coin (gameDb.getLevel27Coin () + (int)fPlayerScore);
			checkLevel27Stars ();
			break;
		case 28:
			gameDb.setLevel28Coin (gameDb.getLevel28Coin () + (int)fPlayerScore);
			checkLevel28Stars ();
			break;
		case 29:
			gameDb.setLevel29Coin (gameDb.getLevel29Coin () + (int)fPlayerScore);
			checkLevel29Stars ();
			break;
		case 30:
			gameDb.setLevel30Coin (gameDb.getLevel30Coin () + (int)fPlayerScore);
			checkLevel30Stars ();
			break;
			
			
		}





		// Read after banking, just as on the game-over screen.
		Total1.text =string.Empty+  gameDb.getTotalCoin();
		CurDist1.text = string.Empty+(int)GameAttribute.gameAttribute.distance+" M";
		Best1.text = string.Empty+GameData.LoadDistance ()+" M";

		// If any of the three ranks is empty, all three labels keep their previous text. Otherwise
		// each is prefixed with its place, for example "1." followed by the name.
		if (gameDb.GetFirstRank () != string.Empty && gameDb.GetSecondRank () != string.Empty && gameDb.GetThirdRank () != string.Empty) {
			Player1.text = string.Format("1.{0}", gameDb.GetFirstRank());
			Player2.text = string.Format("2.{0}", gameDb.GetSecondRank());
			Player3.text = string.Format("3.{0}", gameDb.GetThirdRank());
		}

	}

	/// <summary>
	/// Unpauses only. Unlike ResumeFunc, it leaves pauseButtonPressed, the labels and the ads
	/// untouched.
	/// </summary>
	void removePause(){
		GameAttribute.gameAttribute.Pause (false);
	}


	//AdMob Ad
	IEnumerator startVideoAd(){
		// Waits one frame at a time until the video plugin instance exists, then requests the ad.
		// Without an instance it keeps waiting for as long as the coroutine runs.
		while (AdmobPluginVideo.instance == null) {
			yield return 0;
		}
		AdmobPluginVideo.instance.CreateIntestitialAd (Video_Ad_Id);
	}

	IEnumerator startIntersAd(){
		// Same wait as startVideoAd, for the interstitial plugin.
		while (AdMobPluginInterstitial.instance == null) {
			yield return 0;
		}
		AdMobPluginInterstitial.instance.CreateIntestitialAd (Inters_Ad_Id);
	}

	/// <summary>
	/// Entry point used by resume and restart. Ad-free players skip the request.
	/// </summary>
	public void loadIntersAd(){
		if (!gameDb.getAdFree().Equals("true")) {
			StartCoroutine ("startIntersAd");
		}
	}

	/// <summary>
	/// Each show and destroy helper does nothing when its plugin instance is missing.
	/// </summary>
	public void showVideoAd(){
		if (AdmobPluginVideo.instance != null) {
			AdmobPluginVideo.instance.showIntestitialAd ();
		}
	}

	/// <summary>
	/// Called from Update when a requested interstitial has loaded, and from EnableGameOver.
	/// </summary>
	public void showIntersAd(){
		if (AdMobPluginInterstitial.instance != null) {
			AdMobPluginInterstitial.instance.showIntestitialAd ();
		}
	}

	/// <summary>
	/// Called after a video close has been paid.
	/// </summary>
	public void destroyVideoAd(){
		if (AdmobPluginVideo.instance != null) {
			AdmobPluginVideo.instance.destroy ();
		}
	}

	/// <summary>
	/// Called after an interstitial close has been paid.
	/// </summary>
	public void destroyIntersAd(){
		if (AdMobPluginInterstitial.instance != null) {
			AdMobPluginInterstitial.instance.destroy ();
		}
	}


	/// <summary>
	/// Grades level 1 from 0 to 6. The stored coin total gives 3, 2, 1 or 0 against 1500, 1000 and
	/// 500, and missions add 3 for all done, 2 for any two and 1 for any one. For example, 1200
	/// coins with Mission1 and Mission3 done is the 1000 band (2) plus 2, which stores 4. The
	/// result replaces the stored count, and all three flags are read whatever the level's mission
	/// count.
	/// </summary>
	void checkLevel1Stars(){

		// The three flags are read once, at the moment of banking.
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;


		// The coin total builds up across runs, since every banking path adds to it. Three runs of
		// 600 reach 1800 and the top band.
		if (gameDb.getLevel1Coin () >= level1Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel1StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				// The condition above groups && before ||, so it means any two of the three
				// missions. The all-three case was already taken by the previous branch.
				gameDb.setLevel1StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				// Reached only when at most one mission is done, so this means exactly one.
				gameDb.setLevel1StarCound (4);
			} else {
				// No missions done: the coin band alone gives 3.
				gameDb.setLevel1StarCound (3);
			}
			
		} else if (gameDb.getLevel1Coin () >= level1Star2Val) {
			
			// Between 1000 and 1499 coins the base is 2, so the result ranges from 2 to 5.
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel1StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel1StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel1StarCound (3);
			} else {
				gameDb.setLevel1StarCound (2);
			}
		} else if (gameDb.getLevel1Coin () >= level1Star1Val) {
			
			// Between 500 and 999 coins the base is 1.
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel1StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel1StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel1StarCound (2);
			} else {
				gameDb.setLevel1StarCound (1);
			}
		} else {
			// Below 500 coins only missions count, for at most 3.
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel1StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel1StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel1StarCound (1);
			} else {
				gameDb.setLevel1StarCound (0);
			}
		}

		

		
	}


	/// <summary>
	/// Same grading as checkLevel1Stars against level 2's store and the 500/1000/1500 thresholds.
	/// For example, 480 coins with all three missions done gives 0 + 3 = 3.
	/// </summary>
	void checkLevel2Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel2Coin () >= level2Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel2StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel2StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel2StarCound (4);
			} else {
				gameDb.setLevel2StarCound (3);
			}
			
		} else if (gameDb.getLevel2Coin () >= level2Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel2StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel2StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel2StarCound (3);
			} else {
				gameDb.setLevel2StarCound (2);
			}
		} else if (gameDb.getLevel2Coin () >= level2Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel2StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel2StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel2StarCound (2);
			} else {
				gameDb.setLevel2StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel2StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel2StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel2StarCound (1);
			} else {
				gameDb.setLevel2StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 3, same grading and thresholds. A total of exactly 1500 reaches the top band, because
	/// the test is &gt;=, so 1500 coins with no missions stores 3.
	/// </summary>
	void checkLevel3Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel3Coin () >=level3Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel3StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel3StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel3StarCound (4);
			} else {
				gameDb.setLevel3StarCound (3);
			}
			
		} else if (gameDb.getLevel3Coin () >= level3Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel3StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel3StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel3StarCound (3);
			} else {
				gameDb.setLevel3StarCound (2);
			}
		} else if (gameDb.getLevel3Coin () >= level3Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel3StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel3StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel3StarCound (2);
			} else {
				gameDb.setLevel3StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel3StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel3StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel3StarCound (1);
			} else {
				gameDb.setLevel3StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 4, same grading and thresholds. For example, 999 coins with one mission done is band 1
	/// plus 1, which stores 2.
	/// </summary>
	void checkLevel4Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel4Coin () >= level4Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel4StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel4StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel4StarCound (4);
			} else {
				gameDb.setLevel4StarCound (3);
			}
			
		} else if (gameDb.getLevel4Coin () >= level4Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel4StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel4StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel4StarCound (3);
			} else {
				gameDb.setLevel4StarCound (2);
			}
		} else if (gameDb.getLevel4Coin () >= level4Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel4StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel4StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel4StarCound (2);
			} else {
				gameDb.setLevel4StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel4StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel4StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel4StarCound (1);
			} else {
				gameDb.setLevel4StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 5, same grading and thresholds. For example, 2000 coins with all three missions done
	/// stores the maximum of 6.
	/// </summary>
	void checkLevel5Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel5Coin () >= level5Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel5StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel5StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel5StarCound (4);
			} else {
				gameDb.setLevel5StarCound (3);
			}
			
		} else if (gameDb.getLevel5Coin () >= level5Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel5StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel5StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel5StarCound (3);
			} else {
				gameDb.setLevel5StarCound (2);
			}
		} else if (gameDb.getLevel5Coin () >= level5Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel5StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel5StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel5StarCound (2);
			} else {
				gameDb.setLevel5StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel5StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel5StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel5StarCound (1);
			} else {
				gameDb.setLevel5StarCound (0);
			}
		}
		
	}


	/// <summary>
	/// Level 6, same grading and thresholds. For example, 500 coins with Mission2 and Mission3 done
	/// is 1 + 2 = 3.
	/// </summary>
	void checkLevel6Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel6Coin () >= level6Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel6StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel6StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel6StarCound (4);
			} else {
				gameDb.setLevel6StarCound (3);
			}
			
		} else if (gameDb.getLevel6Coin () >= level6Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel6StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel6StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel6StarCound (3);
			} else {
				gameDb.setLevel6StarCound (2);
			}
		} else if (gameDb.getLevel6Coin () >= level6Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel6StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel6StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel6StarCound (2);
			} else {
				gameDb.setLevel6StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel6StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel6StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel6StarCound (1);
			} else {
				gameDb.setLevel6StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 7, same grading and thresholds. A store of 0 with no missions done writes 0.
	/// </summary>
	void checkLevel7Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel7Coin () >= level7Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel7StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel7StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel7StarCound (4);
			} else {
				gameDb.setLevel7StarCound (3);
			}
			
		} else if (gameDb.getLevel7Coin () >= level7Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel7StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel7StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel7StarCound (3);
			} else {
				gameDb.setLevel7StarCound (2);
			}
		} else if (gameDb.getLevel7Coin () >= level7Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel7StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel7StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel7StarCound (2);
			} else {
				gameDb.setLevel7StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel7StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel7StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel7StarCound (1);
			} else {
				gameDb.setLevel7StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 8, same grading and thresholds. For example, 1000 coins with only Mission3 done is 2 +
	/// 1 = 3.
	/// </summary>
	void checkLevel8Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel8Coin () >= level8Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel8StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel8StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel8StarCound (4);
			} else {
				gameDb.setLevel8StarCound (3);
			}
			
		} else if (gameDb.getLevel8Coin () >= level8Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel8StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel8StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel8StarCound (3);
			} else {
				gameDb.setLevel8StarCound (2);
			}
		} else if (gameDb.getLevel8Coin () >= level8Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel8StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel8StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel8StarCound (2);
			} else {
				gameDb.setLevel8StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel8StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel8StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel8StarCound (1);
			} else {
				gameDb.setLevel8StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 9, same grading and thresholds. For example, 1499 coins with two missions done stays
	/// in band 2, for 4.
	/// </summary>
	void checkLevel9Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel9Coin () >= level9Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel9StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel9StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel9StarCound (4);
			} else {
				gameDb.setLevel9StarCound (3);
			}
			
		} else if (gameDb.getLevel9Coin () >= level9Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel9StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel9StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel9StarCound (3);
			} else {
				gameDb.setLevel9StarCound (2);
			}
		} else if (gameDb.getLevel9Coin () >= level9Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel9StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel9StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel9StarCound (2);
			} else {
				gameDb.setLevel9StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel9StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel9StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel9StarCound (1);
			} else {
				gameDb.setLevel9StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 10, the last level on the 500/1000/1500 thresholds. For example, 750 coins with one
	/// mission done is 1 + 1 = 2.
	/// </summary>
	void checkLevel10Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		// Logs the stored level 10 total to the console on each call.
		print (" gameDb.getLevel10Coin()" + gameDb.getLevel10Coin ());
		if (gameDb.getLevel10Coin () >= level10Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel10StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel10StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel10StarCound (4);
			} else {
				gameDb.setLevel10StarCound (3);
			}
			
		} else if (gameDb.getLevel10Coin () >= level10Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel10StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel10StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel10StarCound (3);
			} else {
				gameDb.setLevel10StarCound (2);
			}
		} else if (gameDb.getLevel10Coin () >= level10Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel10StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel10StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel10StarCound (2);
			} else {
				gameDb.setLevel10StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel10StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel10StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel10StarCound (1);
			} else {
				gameDb.setLevel10StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 11 moves to 750/1500/2250. The same 1500 coins that top level 10 give only band 2
	/// here, so with no missions the result is 2.
	/// </summary>
	void checkLevel11Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel11Coin () >= level11Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel11StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel11StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel11StarCound (4);
			} else {
				gameDb.setLevel11StarCound (3);
			}
			
		} else if (gameDb.getLevel11Coin () >= level11Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel11StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel11StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel11StarCound (3);
			} else {
				gameDb.setLevel11StarCound (2);
			}
		} else if (gameDb.getLevel11Coin () >= level11Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel11StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel11StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel11StarCound (2);
			} else {
				gameDb.setLevel11StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel11StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel11StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel11StarCound (1);
			} else {
				gameDb.setLevel11StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 12, thresholds 750/1500/2250. For example, 2250 coins with all three missions done
	/// stores 6.
	/// </summary>
	void checkLevel12Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel12Coin () >= level12Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel12StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel12StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel12StarCound (4);
			} else {
				gameDb.setLevel12StarCound (3);
			}
			
		} else if (gameDb.getLevel12Coin () >= level12Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel12StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel12StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel12StarCound (3);
			} else {
				gameDb.setLevel12StarCound (2);
			}
		} else if (gameDb.getLevel12Coin () >= level12Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel12StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel12StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel12StarCound (2);
			} else {
				gameDb.setLevel12StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel12StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel12StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel12StarCound (1);
			} else {
				gameDb.setLevel12StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 13, thresholds 750/1500/2250. For example, 749 coins with two missions done is 0 + 2 =
	/// 2.
	/// </summary>
	void checkLevel13Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel13Coin () >= level13Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel13StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel13StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel13StarCound (4);
			} else {
				gameDb.setLevel13StarCound (3);
			}
			
		} else if (gameDb.getLevel13Coin () >= level13Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel13StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel13StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel13StarCound (3);
			} else {
				gameDb.setLevel13StarCound (2);
			}
		} else if (gameDb.getLevel13Coin () >= level13Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel13StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel13StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel13StarCound (2);
			} else {
				gameDb.setLevel13StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel13StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel13StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel13StarCound (1);
			} else {
				gameDb.setLevel13StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 14, thresholds 750/1500/2250. For example, 1600 coins with one mission done is 2 + 1 =
	/// 3.
	/// </summary>
	void checkLevel14Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel14Coin () >= level14Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel14StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel14StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel14StarCound (4);
			} else {
				gameDb.setLevel14StarCound (3);
			}
			
		} else if (gameDb.getLevel14Coin () >= level14Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel14StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel14StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel14StarCound (3);
			} else {
				gameDb.setLevel14StarCound (2);
			}
		} else if (gameDb.getLevel14Coin () >= level14Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel14StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel14StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel14StarCound (2);
			} else {
				gameDb.setLevel14StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel14StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel14StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel14StarCound (1);
			} else {
				gameDb.setLevel14StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 15, thresholds 750/1500/2250. For example, 800 coins with no missions done stores 1.
	/// </summary>
	void checkLevel15Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel15Coin () >= level15Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel15StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel15StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel15StarCound (4);
			} else {
				gameDb.setLevel15StarCound (3);
			}
			
		} else if (gameDb.getLevel15Coin () >= level15Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel15StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel15StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel15StarCound (3);
			} else {
				gameDb.setLevel15StarCound (2);
			}
		} else if (gameDb.getLevel15Coin () >= level15Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel15StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel15StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel15StarCound (2);
			} else {
				gameDb.setLevel15StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel15StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel15StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel15StarCound (1);
			} else {
				gameDb.setLevel15StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 16, thresholds 750/1500/2250. For example, 3000 coins with two missions done is 3 + 2
	/// = 5.
	/// </summary>
	void checkLevel16Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel16Coin () >= level16Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel16StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel16StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel16StarCound (4);
			} else {
				gameDb.setLevel16StarCound (3);
			}
			
		} else if (gameDb.getLevel16Coin () >= level16Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel16StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel16StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel16StarCound (3);
			} else {
				gameDb.setLevel16StarCound (2);
			}
		} else if (gameDb.getLevel16Coin () >= level16Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel16StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel16StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel16StarCound (2);
			} else {
				gameDb.setLevel16StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel16StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel16StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel16StarCound (1);
			} else {
				gameDb.setLevel16StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 17, thresholds 750/1500/2250. For example, 2249 coins with all three missions done is
	/// 2 + 3 = 5.
	/// </summary>
	void checkLevel17Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel17Coin () >= level17Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel17StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel17StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel17StarCound (4);
			} else {
				gameDb.setLevel17StarCound (3);
			}
			
		} else if (gameDb.getLevel17Coin () >= level17Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel17StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel17StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel17StarCound (3);
			} else {
				gameDb.setLevel17StarCound (2);
			}
		} else if (gameDb.getLevel17Coin () >= level17Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel17StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel17StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel17StarCound (2);
			} else {
				gameDb.setLevel17StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel17StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel17StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel17StarCound (1);
			} else {
				gameDb.setLevel17StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 18, thresholds 750/1500/2250. For example, 750 coins with one mission done is 1 + 1 =
	/// 2.
	/// </summary>
	void checkLevel18Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel18Coin () >= level18Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel18StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel18StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel18StarCound (4);
			} else {
				gameDb.setLevel18StarCound (3);
			}
			
		} else if (gameDb.getLevel18Coin () >= level18Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel18StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel18StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel18StarCound (3);
			} else {
				gameDb.setLevel18StarCound (2);
			}
		} else if (gameDb.getLevel18Coin () >= level18Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel18StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel18StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel18StarCound (2);
			} else {
				gameDb.setLevel18StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel18StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel18StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel18StarCound (1);
			} else {
				gameDb.setLevel18StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 19, thresholds 750/1500/2250. For example, 100 coins with two missions done is 0 + 2 =
	/// 2.
	/// </summary>
	void checkLevel19Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel19Coin () >= level19Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel19StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel19StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel19StarCound (4);
			} else {
				gameDb.setLevel19StarCound (3);
			}
			
		} else if (gameDb.getLevel19Coin () >= level19Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel19StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel19StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel19StarCound (3);
			} else {
				gameDb.setLevel19StarCound (2);
			}
		} else if (gameDb.getLevel19Coin () >= level19Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel19StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel19StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel19StarCound (2);
			} else {
				gameDb.setLevel19StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel19StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel19StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel19StarCound (1);
			} else {
				gameDb.setLevel19StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 20, the last level on 750/1500/2250. For example, 1500 coins with all three missions
	/// done is 2 + 3 = 5.
	/// </summary>
	void checkLevel20Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel20Coin () >= level20Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel20StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel20StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel20StarCound (4);
			} else {
				gameDb.setLevel20StarCound (3);
			}
			
		} else if (gameDb.getLevel20Coin () >= level20Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel20StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel20StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel20StarCound (3);
			} else {
				gameDb.setLevel20StarCound (2);
			}
		} else if (gameDb.getLevel20Coin () >= level20Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel20StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel20StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel20StarCound (2);
			} else {
				gameDb.setLevel20StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel20StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel20StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel20StarCound (1);
			} else {
				gameDb.setLevel20StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 21 moves to 1000/2000/3000. For example, 2500 coins with one mission done is 2 + 1 =
	/// 3.
	/// </summary>
	void checkLevel21Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel21Coin () >= level21Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel21StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel21StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel21StarCound (4);
			} else {
				gameDb.setLevel21StarCound (3);
			}
			
		} else if (gameDb.getLevel21Coin () >= level21Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel21StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel21StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel21StarCound (3);
			} else {
				gameDb.setLevel21StarCound (2);
			}
		} else if (gameDb.getLevel21Coin () >= level21Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel21StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel21StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel21StarCound (2);
			} else {
				gameDb.setLevel21StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel21StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel21StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel21StarCound (1);
			} else {
				gameDb.setLevel21StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 22, thresholds 1000/2000/3000. For example, 3000 coins with no missions done stores 3.
	/// </summary>
	void checkLevel22Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel22Coin () >= level22Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel22StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel22StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel22StarCound (4);
			} else {
				gameDb.setLevel22StarCound (3);
			}
			
		} else if (gameDb.getLevel22Coin () >= level22Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel22StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel22StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel22StarCound (3);
			} else {
				gameDb.setLevel22StarCound (2);
			}
		} else if (gameDb.getLevel22Coin () >= level22Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel22StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel22StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel22StarCound (2);
			} else {
				gameDb.setLevel22StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel22StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel22StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel22StarCound (1);
			} else {
				gameDb.setLevel22StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 23, thresholds 1000/2000/3000. For example, 999 coins with all three missions done is
	/// 0 + 3 = 3.
	/// </summary>
	void checkLevel23Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel23Coin () >= level23Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel23StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel23StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel23StarCound (4);
			} else {
				gameDb.setLevel23StarCound (3);
			}
			
		} else if (gameDb.getLevel23Coin () >= level23Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel23StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel23StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel23StarCound (3);
			} else {
				gameDb.setLevel23StarCound (2);
			}
		} else if (gameDb.getLevel23Coin () >= level23Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel23StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel23StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel23StarCound (2);
			} else {
				gameDb.setLevel23StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel23StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel23StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel23StarCound (1);
			} else {
				gameDb.setLevel23StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 24, thresholds 1000/2000/3000. For example, 1000 coins with two missions done is 1 + 2
	/// = 3.
	/// </summary>
	void checkLevel24Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel24Coin () >= level24Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel24StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel24StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel24StarCound (4);
			} else {
				gameDb.setLevel24StarCound (3);
			}
			
		} else if (gameDb.getLevel24Coin () >= level24Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel24StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel24StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel24StarCound (3);
			} else {
				gameDb.setLevel24StarCound (2);
			}
		} else if (gameDb.getLevel24Coin () >= level24Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel24StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel24StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel24StarCound (2);
			} else {
				gameDb.setLevel24StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel24StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel24StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel24StarCound (1);
			} else {
				gameDb.setLevel24StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 25, the last level on 1000/2000/3000. For example, 5000 coins with one mission done is
	/// 3 + 1 = 4.
	/// </summary>
	void checkLevel25Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel25Coin () >= level25Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel25StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel25StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel25StarCound (4);
			} else {
				gameDb.setLevel25StarCound (3);
			}
			
		} else if (gameDb.getLevel25Coin () >= level25Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel25StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel25StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel25StarCound (3);
			} else {
				gameDb.setLevel25StarCound (2);
			}
		} else if (gameDb.getLevel25Coin () >= level25Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel25StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel25StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel25StarCound (2);
			} else {
				gameDb.setLevel25StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel25StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel25StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel25StarCound (1);
			} else {
				gameDb.setLevel25StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 26 moves to 2000/4000/6000. For example, 3000 coins with two missions done is 1 + 2 =
	/// 3.
	/// </summary>
	void checkLevel26Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel26Coin () >= level26Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel26StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel26StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel26StarCound (4);
			} else {
				gameDb.setLevel26StarCound (3);
			}
			
		} else if (gameDb.getLevel26Coin () >= level26Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel26StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel26StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel26StarCound (3);
			} else {
				gameDb.setLevel26StarCound (2);
			}
		} else if (gameDb.getLevel26Coin () >= level26Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel26StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel26StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel26StarCound (2);
			} else {
				gameDb.setLevel26StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel26StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel26StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel26StarCound (1);
			} else {
				gameDb.setLevel26StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 27, thresholds 2000/4000/6000. For example, 6000 coins with all three missions done
	/// stores 6.
	/// </summary>
	void checkLevel27Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel27Coin () >= level27Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel27StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel27StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel27StarCound (4);
			} else {
				gameDb.setLevel27StarCound (3);
			}
			
		} else if (gameDb.getLevel27Coin () >= level27Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel27StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel27StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel27StarCound (3);
			} else {
				gameDb.setLevel27StarCound (2);
			}
		} else if (gameDb.getLevel27Coin () >= level27Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel27StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel27StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel27StarCound (2);
			} else {
				gameDb.setLevel27StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel27StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel27StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel27StarCound (1);
			} else {
				gameDb.setLevel27StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 28 moves to 2500/5000/7500. For example, 5000 coins with one mission done is 2 + 1 =
	/// 3.
	/// </summary>
	void checkLevel28Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel28Coin () >= level28Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel28StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel28StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel28StarCound (4);
			} else {
				gameDb.setLevel28StarCound (3);
			}
			
		} else if (gameDb.getLevel28Coin () >= level28Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel28StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel28StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel28StarCound (3);
			} else {
				gameDb.setLevel28StarCound (2);
			}
		} else if (gameDb.getLevel28Coin () >= level28Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel28StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel28StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel28StarCound (2);
			} else {
				gameDb.setLevel28StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel28StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel28StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel28StarCound (1);
			} else {
				gameDb.setLevel28StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 29, thresholds 2500/5000/7500. For example, 7499 coins with no missions done stays in
	/// band 2, for 2.
	/// </summary>
	void checkLevel29Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel29Coin () >= level29Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel29StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel29StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel29StarCound (4);
			} else {
				gameDb.setLevel29StarCound (3);
			}
			
		} else if (gameDb.getLevel29Coin () >= level29Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel29StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel29StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel29StarCound (3);
			} else {
				gameDb.setLevel29StarCound (2);
			}
		} else if (gameDb.getLevel29Coin () >= level29Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel29StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel29StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel29StarCound (2);
			} else {
				gameDb.setLevel29StarCound (1);
			}
		} else {
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel29StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel29StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel29StarCound (1);
			} else {
				gameDb.setLevel29StarCound (0);
			}
		}
		
	}

	/// <summary>
	/// Level 30 uses 5000/10000/15000. The 7500 coins that top level 29 give only band 1 here. For
	/// example, 12000 coins with two missions done is 2 + 2 = 4.
	/// </summary>
	void checkLevel30Stars(){
		
		bool Mission1 = missions.instance.Mission1Complete;
		bool Mission2= missions.instance.Mission2Complete;
		bool Mission3 = missions.instance.Mission3Complete;
		
		if (gameDb.getLevel30Coin () >= level30Star3Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel30StarCound (6);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel30StarCound (5);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel30StarCound (4);
			} else {
				gameDb.setLevel30StarCound (3);
			}
			
		} else if (gameDb.getLevel30Coin () >= level30Star2Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel30StarCound (5);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel30StarCound (4);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel30StarCound (3);
			} else {
				gameDb.setLevel30StarCound (2);
			}
		} else if (gameDb.getLevel30Coin () >= level30Star1Val) {
			
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel30StarCound (4);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel30StarCound (3);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel30StarCound (2);
			} else {
				gameDb.setLevel30StarCound (1);
			}
		} else {
			// Below 5000 coins only missions count, for at most 3.
			if (Mission1 && Mission2 && Mission3) {
				gameDb.setLevel30StarCound (3);
			} else if (Mission1 && Mission2 || (Mission3 && Mission2 || Mission1 && Mission3)) {
				gameDb.setLevel30StarCound (2);
			} else if (Mission1 || Mission2 || Mission3) {
				gameDb.setLevel30StarCound (1);
			} else {
				gameDb.setLevel30StarCound (0);
			}
		}
		
	}
}
