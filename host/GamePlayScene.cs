// Builder of MyGamePlay: the runner, camera, HUD and screens, and the singletons of a run, added
// in the order their Starts read one another; empty objects stand in for art.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every object of the gameplay scene is made inside Build, in one pass; the prefab cache is the
/// only state a later Build reuses.
/// </summary>
public static class GamePlayScene
{
	/// <summary>
	/// With a parent, the new object is moved to the parent's origin, so children sit at local zero
	/// unless a caller moves them afterwards, as the basket is. The active flag is set last, so a
	/// screen built with false is still fully made and wired, only hidden.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject g = new GameObject(name);
		if (parent != null)
		{
			g.transform.parent = parent.transform;
			g.transform.localPosition = Vector3.zero;
		}
		g.SetActive(active);
		return g;
	}

	/// <summary>
	/// Each call makes its own object, so two Add calls never share one. To put more components on
	/// one object, callers add them to the returned component's gameObject.
	/// </summary>
	static T Add<T>(string name, GameObject parent = null) where T : Component { return Obj(name, parent).AddComponent<T>(); }

	static Text Txt(string name, GameObject parent) { return Add<Text>(name, parent); }

	/// <summary>
	/// The Image goes on the same object as the Button, before the Button is added.
	/// </summary>
	static Button Btn(string name, GameObject parent)
	{
		GameObject g = Obj(name, parent);
		g.AddComponent<Image>();
		return g.AddComponent<Button>();
	}

	/// <summary>
	/// Centre and size are in the object's local space, so the box moves with the runner it is
	/// parented under.
	/// </summary>
	static void Trigger(GameObject g, Vector3 center, Vector3 size)
	{
		BoxCollider b = g.AddComponent<BoxCollider>();
		b.isTrigger = true;
		b.center = center;
		b.size = size;
	}

	/// <summary>
	/// Static, so cached prefabs outlive one Build and are handed out again when the scene is
	/// rebuilt.
	/// </summary>
	static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

	// An effect or popup, built once: gone a while after it is placed.
	static GameObject Prefab(string name, bool popup = false)
	{
		// The `&& p` test uses Unity's object truth check, so a cached prefab that has since been
		// destroyed is made again rather than returned.
		if (prefabs.TryGetValue(name, out GameObject p) && p) return p;
		prefabs[name] = p = GameObject.CreatePrefab(name);
		// The popup flag only matters the first time a name is built. A later call with another
		// flag gets the cached prefab unchanged.
		if (popup) p.AddComponent<DestroyAfterTime>().waitTime = 2;
		else p.AddComponent<DelayDestroy>();
		return p;
	}

	/// <summary>
	/// The clip is empty and is stored in the Animation under the same name it carries, then
	/// wrapped in the set AnimationController holds.
	/// </summary>
	static AnimationController.AnimationSet Clip(Animation a, string name)
	{
		AnimationClip c = new AnimationClip { name = name };
		a.AddClip(c, name);
		return new AnimationController.AnimationSet { animation = c };
	}

	static AudioSource Source(GameObject sm, string name) { return Add<AudioSource>(name, sm); }

	static SoundManager.SoundGroup Sound(string name)
	{
		// The group's soundName and its empty clip's name are the same string.
		return new SoundManager.SoundGroup { audioClip = new AudioClip { name = name }, soundName = name };
	}

	public static void Build()
	{
		// Singletons first: their Awake or Start sets what the later Starts read.
		Add<GameAttribute>("GameAttribute");
		Add<GameController>("GameController");
		Add<GameScreen>("GameScreen");
		Add<missions>("missions");
		Add<AdMobPluginInterstitial>("AdMobPluginInterstitial");
		Add<AdmobPluginVideo>("AdmobPluginVideo");
		// The Animation is added after the script, on the same object, holding an empty clip keyed
		// "LevelEnd".
		Add<LevelAnimateScript>("LevelAnimate").gameObject.AddComponent<Animation>().AddClip(new AnimationClip(), "LevelEnd");

		GameObject smo = Obj("SoundManager");
		// Each AudioSource field gets its own child object of the SoundManager. sound_List holds
		// two named groups.
		SoundManager sm = smo.AddComponent<SoundManager>();
		sm.bgmSound = Source(smo, "bgmSound");
		sm.grandIntro = Source(smo, "grandIntro");
		sm.Level_EndSound1 = Source(smo, "Level_EndSound1");
		sm.Level_EndSound2 = Source(smo, "Level_EndSound2");
		sm.Level_EndSound3 = Source(smo, "Level_EndSound3");
		sm.Level_EndSound4 = Source(smo, "Level_EndSound4");
		sm.Level_EndSound5 = Source(smo, "Level_EndSound5");
		sm.Level_End_Start = Source(smo, "Level_End_Start");
		sm.sound_List = new List<SoundManager.SoundGroup> { Sound("slide1"), Sound("Game_Over") };

		// The track: BgWorld's currlevel is read by GameControl's Start through missions.
		GameObject bgw = Obj("BgWorld");
		// Setup adds BgWorld to bgw. Its player is set at the end of Build, once the runner
		// exists; that is still inside this call, so no Start has run yet.
		TrackPrefabs.Setup(bgw);
		GameWorld gw = Add<GameWorld>("GameWorld");
		gw.spawn_Prefab = TrackPrefabs.SpawnPrefab();
		// ItemPrefabs.Build returns a new list each call, so GameWorld's list can change without
		// touching the cached pieces.
		gw.item_123_Prefab = ItemPrefabs.Build();

		// HUD: GameControl's canvas.
		GameObject hud = Obj("GameControl");
		Canvas game = hud.AddComponent<Canvas>();
		hud.AddComponent<CanvasScaler>();
		GameObject screens = Obj("Game2");
		Canvas game2 = screens.AddComponent<Canvas>();
		// The exit canvas starts hidden; the two quit buttons wired below turn it on.
		GameObject exit = Obj("Exit", null, false);
		Canvas exitCanvas = exit.AddComponent<Canvas>();

		// PowerUpManager: magnet, shield, slow, and the running power-up's countdown.
		PowerUpManager pm = Add<PowerUpManager>("PowerUpManager", hud);
		// One index pairs a name, a button and its count text. Index 3 is the running power-up's
		// timer, hidden until needed.
		string[] pn = { "magnetPower", "shieldPower", "slowPower", "powerTime" };
		pm.but = new Button[4];
		pm.tex = new Text[4];
		for (int i = 0; i < 4; i++)
		{
			pm.but[i] = Btn(pn[i], pm.gameObject);
			pm.tex[i] = Txt(pn[i] + "Count", pm.but[i].gameObject);
		}
		pm.but[3].gameObject.SetActive(false);

		// All five screens start inactive under the Game2 canvas.
		GameObject pause = Obj("PauseScreen", screens, false), over = Obj("GameoverScreen", screens, false);
		GameObject end = Obj("LevelEndScreen", screens, false), common = Obj("CommonButtons", screens, false);
		GameObject revive = Obj("ReviveScreen", screens, false);
		// GameControl shares the HUD object with its Canvas and scaler.
		GameControl gc = hud.AddComponent<GameControl>();
		gc.Game = game;
		gc.Game2 = game2;
		gc.Exit = exitCanvas;
		gc.PauseScreen = pause;
		gc.GameoverScreen = over;
		gc.LevelEndScreen = end;
		gc.CommonButtons = common;
		gc.ReviveScreen = revive;
		gc.Alert = Obj("Alert", screens, false);

		gc.Pause = Btn("Pause", hud);
		gc.Score = Txt("Score", hud);
		gc.Distance = Txt("Distance", hud);
		gc.MissionCompStatus_game = Txt("MissionCompStatus_game", hud);
		gc.mission1game = Add<Toggle>("mission1game", hud);
		gc.mission2game = Add<Toggle>("mission2game", hud);
		gc.mission3game = Add<Toggle>("mission3game", hud);
		gc.mission1gametext = Txt("mission1gametext", hud);
		gc.mission2gametext = Txt("mission2gametext", hud);
		gc.mission3gametext = Txt("mission3gametext", hud);
		gc.Shield = Btn("Shield", hud);
		gc.shieldPowCount = Txt("shieldPowCount", gc.Shield.gameObject);
		gc.Nutro = Btn("Nutro", hud);
		gc.NutroCount = Txt("NutroCount", gc.Nutro.gameObject);
		gc.Slow = Btn("Slow", hud);
		gc.SlowPowCount = Txt("SlowPowCount", gc.Slow.gameObject);
		gc.AutoTransform = Btn("AutoTransform", hud);
		gc.AutoCount = Txt("AutoCount", gc.AutoTransform.gameObject);
		Txt("Courtesy", hud);

		gc.Resume = Btn("Resume", pause);
		gc.Restart = Btn("Restart", pause);
		gc.PauseQuit = Btn("PauseQuit", pause);
		// The pause menu's sound switch, as on the main screen.
		UIToggle toggle = Add<UIToggle>("sound", pause);
		soundScript ss = toggle.gameObject.AddComponent<soundScript>();
		ss.GameScreen = true;
		ss.sound = toggle;
		// sounds runs on each change of the toggle.
		toggle.onChange.Add(new EventDelegate(ss.sounds));

		gc.CurCoins = Txt("CurCoins", over);
		gc.Total = Txt("Total", over);
		gc.CurDist = Txt("CurDist", over);
		gc.Best = Txt("Best", over);
		gc.Retry = Btn("Retry", over);
		gc.LeaderBoard = Btn("LeaderBoard", over);
		gc.GameoverQuit = Btn("GameoverQuit", over);
		gc.Free20Coins = Btn("Free20Coins", over);
		gc.Free50Coins = Btn("Free50Coins", over);
		gc.Revive = Btn("Revive", over);
		gc.CrownCnt = Txt("CrownCnt", over);
		// The end screens' mission set: on the buttons panel that game over and level end both open.
		gc.MissionCompStatus = Txt("MissionCompStatus", common);
		gc.mission1 = Add<Toggle>("mission1", common);
		gc.mission2 = Add<Toggle>("mission2", common);
		gc.mission3 = Add<Toggle>("mission3", common);
		gc.mission1text = Txt("mission1text", common);
		gc.mission2text = Txt("mission2text", common);
		gc.mission3text = Txt("mission3text", common);

		gc.CurCoins1 = Txt("CurCoins1", end);
		gc.Total1 = Txt("Total1", end);
		gc.CurDist1 = Txt("CurDist1", end);
		gc.Best1 = Txt("Best1", end);
		gc.Player1 = Txt("Player1", end);
		gc.Player2 = Txt("Player2", end);
		gc.Player3 = Txt("Player3", end);
		gc.LevelendLeaderBoard = Btn("LevelendLeaderBoard", end);

		gc.home = Btn("home", common);
		gc.level = Btn("level", common);
		gc.shop = Btn("shop", common);
		gc.ReviveProgress = Add<Image>("ReviveProgress", revive);
		// The revive bar starts empty.
		gc.ReviveProgress.fillAmount = 0;
		gc.ReviveCloseButton = Add<UIButton>("ReviveCloseButton", revive);
		gc.Yes = Btn("Yes", exit);

		// The screens the buttons open in the editor's wiring; GameControl adds the rest in Start.
		gc.Pause.onClick.AddListener(() => { pause.SetActive(true); common.SetActive(true); });
		gc.Resume.onClick.AddListener(() => { pause.SetActive(false); common.SetActive(false); });
		gc.PauseQuit.onClick.AddListener(() => exit.SetActive(true));
		gc.GameoverQuit.onClick.AddListener(() => exit.SetActive(true));

		missionStatus ms = Add<missionStatus>("missionStatus", hud);
		ms.missionStus = Txt("missionStus", ms.gameObject);
		ms.gameStyle = Txt("gameStyle", ms.gameObject);

		// Shown by Controller when the runner reaches the level end.
		LevelBack lb = Add<LevelBack>("LevelBack", hud);
		// The back button starts hidden. The Controller is given this same object later as
		// back_but.
		lb.but = Btn("back", lb.gameObject);
		lb.but.gameObject.SetActive(false);

		// Objects Controller finds by name.
		Obj("smallbox");
		Add<Animator>("door1");
		Add<Animator>("start");
		// The start area's ground, where the intro runs, up to the first section at z -36.
		BoxCollider ground = Obj("startGround").AddComponent<BoxCollider>();
		// The box spans z -110 to -36 (centre -73, length 74) and y -1 to 0, so its top is the
		// ground at y 0. It meets the first section, which TrackPrefabs starts at z -36.
		ground.center = new Vector3(0, -0.5f, -73);
		ground.size = new Vector3(10, 1, 74);

		GameObject cam = Obj("Main Camera");
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<CameraFollow>();

		// The runner, feet on the start area's ground (y 0), before the intro's z -50.
		GameObject p = Obj("Player");
		p.tag = "Player";
		// With the controller's centre 0.44 up and height 2, the capsule's bottom is at 0.56 +
		// 0.44 - 1 = 0, on the ground.
		p.transform.position = new Vector3(0, 0.56f, -70);
		CharacterController cc = p.AddComponent<CharacterController>();
		cc.center = new Vector3(0, 0.44f, 0);
		cc.radius = 0.4f;
		cc.height = 2;
		Animation anim = p.AddComponent<Animation>();
		AnimationController ac = p.AddComponent<AnimationController>();
		ac.run = Clip(anim, "run");
		ac.left = Clip(anim, "left");
		ac.right = Clip(anim, "right");
		ac.left_turn = Clip(anim, "left_turn");
		ac.right_turn = Clip(anim, "right_turn");
		ac.jump1 = Clip(anim, "jump1");
		ac.jump2 = Clip(anim, "jump2");
		ac.jump3 = Clip(anim, "jump3");
		ac.down1 = Clip(anim, "down1");
		ac.down2 = Clip(anim, "down2");
		ac.down3 = Clip(anim, "down3");
		ac.dead1 = Clip(anim, "dead1");
		ac.dead2 = Clip(anim, "dead2");
		ac.win = Clip(anim, "win");
		ac.idle = Clip(anim, "idle");

		// The runner's body; Controller takes the hits through its own collider.
		GameObject hero = Obj("Hero", p);
		CapsuleCollider body = hero.AddComponent<CapsuleCollider>();
		// The body copies the controller's centre and radius only.
		body.center = cc.center;
		body.radius = cc.radius;
		// The rhino form's hits: no script turns that form on, so a touch counts once.
		Obj("Rhino", p, false).AddComponent<RhinoCollision>();

		Controller c = p.AddComponent<Controller>();
		// Controller's own fields take these values. keyInput and touchInput are both on, so
		// either input source can steer.
		c.gravity = 24;
		c.jumpValue = 10;
		c.keyInput = true;
		c.touchInput = true;
		// Takes the coins of all lanes ahead while on.
		c.magnet = Obj("magnet", p);
		// Relative to the runner, the box spans x -4 to 4, y -2 to 4 and z -4 to 12.
		Trigger(c.magnet, new Vector3(0, 1, 4), new Vector3(8, 6, 16));
		c.magnet.AddComponent<Magnet>();
		c.Shield = Obj("shield", p);
		c.SlowPowerUp = Obj("SlowPowerUp", p);
		c.shieldPower_particle = Obj("shieldPower_particle", p);
		c.magnetPower_particle = Obj("magnetPower_particle", p);
		c.slowPower_particle = Obj("slowPower_particle", p);
		c.dissapear_particle = Obj("dissapear_particle", p);
		// Starts the animals' animations a little ahead of the runner.
		c.coinRotate = Add<ItemAnimateCol>("ItemAnimateCol", p);
		// Relative to the runner, a thin band spans z 19 to 21 and x -3 to 3.
		Trigger(c.coinRotate.gameObject, new Vector3(0, 1, 20), new Vector3(6, 4, 2));
		GameObject basket = Obj("basket", p);
		// The basket sits 1.5 up and 0.5 behind the runner; the Obj helper had set it to zero
		// first.
		basket.transform.localPosition = new Vector3(0, 1.5f, -0.5f);
		Obj("basketEffect", basket);
		c.back_but = lb.but.gameObject;
		// These come from the static cache, so a rebuilt scene reuses the same effect prefabs
		// while they live.
		c.effectHit = Prefab("effectHit");
		c.effectCoin = Prefab("effectCoin");
		c.effectdust = Prefab("effectdust");
		c.rockBlastObj = Prefab("rockBlastObj");

		Msgalert alert = p.AddComponent<Msgalert>();
		// Passing true gives each popup a two-second DestroyAfterTime instead of a DelayDestroy.
		alert.Good_Job = Prefab("Good_Job", true);
		alert.Wow = Prefab("Wow", true);
		alert.Nice = Prefab("Nice", true);
		alert.Super = Prefab("Super", true);
		alert.Great_escape = Prefab("Great_escape", true);

		// GetComponent finds the BgWorld that TrackPrefabs.Setup added to bgw.
		bgw.GetComponent<BgWorld>().player = p;
	}
}
