// Builders of the menu scenes: the objects the scripts look up or are wired to, with their
// inspector values; empty objects stand in for art.
using UnityEngine;
using UnityEngine.UI;

public static class MenuScenes
{
	static GameObject Obj(string name, GameObject parent = null)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		return g;
	}

	static T Add<T>(string name, GameObject parent = null) where T : Component { return Obj(name, parent).AddComponent<T>(); }

	static GameObject Inactive(string name, GameObject parent = null)
	{
		GameObject g = Obj(name, parent);
		g.SetActive(false);
		return g;
	}

	static void Cam()
	{
		GameObject g = Obj("Main Camera");
		g.tag = "MainCamera";
		g.AddComponent<Camera>();
	}

	static void Clips(GameObject g, params string[] names)
	{
		Animation a = g.AddComponent<Animation>();
		a.wrapMode = WrapMode.Loop;
		foreach (string n in names) a.AddClip(new AnimationClip(), n);
	}

	// The picker's characters, parked by the scripts in Start.
	static GameObject[] Characters(string name, GameObject parent)
	{
		GameObject[] c = new GameObject[3];
		for (int i = 0; i < c.Length; i++) c[i] = Obj(name + i, parent);
		return c;
	}

	// First logo for sec seconds, then the second, then MainScreen.
	public static void Logo()
	{
		Cam();
		GameObject logo1 = Obj("Logo1"), logo2 = Inactive("Logo2"), loading = Inactive("Loading");
		timeManager t = Add<timeManager>("timeManager");
		t.openGameObject = new[] { logo2 };
		t.invisiblegameObject = new[] { logo1 };
		t.Loading = loading;
		t.sec = 1;
		Add<SetFPS>("SetFPS").fpsTarget = 60;
	}

	public static void MainScreen()
	{
		Cam();
		GameObject root = Obj("UI Root");
		root.AddComponent<currScreenId>();
		root.AddComponent<FromScreenId>();
		GameObject m = Obj("main");
		m.AddComponent<main>();
		m.AddComponent<ReloadScene>();

		UIToggle toggle = Add<UIToggle>("sound", root);
		soundScript s = toggle.gameObject.AddComponent<soundScript>();
		s.sound = toggle;
		toggle.onChange.Add(new EventDelegate(s.sounds));
		Add<UILabel>("nickName", root).gameObject.AddComponent<nickName>();

		// Walks between x -1.2 and 1.0: anim[0] walking, anim[1] and anim[2] waiting at each end.
		GameObject walker = Obj("menuCharacter");
		Clips(walker, "walk", "idle1", "idle2");
		walker.AddComponent<menuAnimation>().anim = new[] { "walk", "idle1", "idle2" };

		// Character pickers: slider stores the choice, InputHandler shows the characters unlocked.
		Add<sliderTween>("SELECT");
		slider sl = Add<slider>("slider");
		sl.character = Characters("animal", sl.gameObject);
		sl.state = slider.State.none;
		InputHandler ih = Add<InputHandler>("InputHandler");
		ih.character = Characters("hero", ih.gameObject);

		// Info button opens the info panel; its close button turns it back.
		GameObject menu = Obj("MenuPanel", root), info = Inactive("InfoPanel", root);
		restInfoManager open = Add<restInfoManager>("Info", menu);
		open.gameObject.AddComponent<UIButton>();
		open.openGameObject = new[] { info };
		open.invisiblegameObject = new[] { menu };
		restInfoManager close = Add<restInfoManager>("InfoClose", info);
		close.gameObject.AddComponent<UIButton>();
		close.openGameObject = new[] { menu };
		close.invisiblegameObject = new[] { info };

		// Props and effects.
		Add<rotation>("Globe");
		GameObject props = Obj("Props");
		props.AddComponent<AutoTransform>();
		props.AddComponent<TextureChanging>();
		props.AddComponent<SettingMaterial>().materials = new Material[0];
		props.AddComponent<PointSelection>().color = Color.white;
		Add<Tunnel>("Tunnel");
		GameObject coin = Obj("Coin");
		Clips(coin, "CoinAnimation");
		coin.AddComponent<ItemRotate>();
		GameObject notf = Obj("Notification");
		Add<Animator>("NotificationAnim", notf);
		notf.AddComponent<NotfDisable>();
		Add<DestroyAfterTime>("Hint").waitTime = 5;
		Add<DelayDestroy>("Sparkle");
		Add<DestroyOnFadeCompletion>("Fader");
		GameObject rock = Obj("Rock");
		rock.AddComponent<MeshExploder>();
		rock.AddComponent<ClickOrTapToExplode>();
		GameObject leaves = Obj("Leaves", Obj("Tree"));
		leaves.AddComponent<MeshExploder>();
		leaves.AddComponent<ClickOrTapToExplode_Tree>();
		// A second camera fitted to the screen area between two anchors.
		UIViewport v = Add<Camera>("ViewportCamera").gameObject.AddComponent<UIViewport>();
		v.topLeft = Obj("TopLeft").transform;
		v.topLeft.position = new Vector3(-2, 1, 10);
		v.bottomRight = Obj("BottomRight").transform;
		v.bottomRight.position = new Vector3(2, -1, 10);
	}

	// Level select is not in the sources: `pref level N` stands in for it.
	public static void LevelScene()
	{
		Cam();
	}

	// The missions of gameDb.getLevel(); Back to LevelScene, Next through LoadScene to MyGamePlay.
	public static void MissionScene()
	{
		Cam();
		Add<missionManager>("missionManager");
		Add<UILabel>("levelLabel");
		Add<UILabel>("descriptinLabel");
		for (int i = 1; i <= 3; i++) Add<UILabel>("mission" + i + "Label", Obj("mission" + i));
		Add<UILabel>("3starLabel");
		Add<UILabel>("2starLabel");
		Add<UILabel>("1starLabel");
		EventControl e = Add<EventControl>("EventControl");
		e.Back = Add<Button>("Back");
		e.Next = Add<Button>("Next");
		e.TutorialBut = Add<Toggle>("Tutorial");
		Add<loadScene>("loadScene").BoostNext = Add<Button>("BoostNext");
	}

	// LoadScene and loading: a progress bar, then the scene gameDb names.
	public static void Loading()
	{
		Cam();
		LoadSceneAfter l = Add<LoadSceneAfter>("LoadSceneAfter");
		l.waitTime = 3;
		l.msg = Add<Text>("msg");
		pbar p = Add<pbar>("pbar");
		p.pbar1 = Add<UISlider>("pbar1", p.gameObject);
		p.pbar2 = Add<UISlider>("pbar2", p.gameObject);
		Add<pgbarRoatate>("pgbar");
		LoadingTips t = Add<LoadingTips>("LoadingTips");
		t.img = Add<Image>("tipImage", t.gameObject);
		t.imgs = new Sprite[0];
		t.txt = Add<Text>("tipText", t.gameObject);
	}

	public static void LeaderBoard()
	{
		Cam();
	}
}
