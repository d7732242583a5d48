// The engine's part: builds scene "ChooseLevel" and the prefabs in code, as the inspector would have set
// them (shared/SCENE.md). Art is blank placeholders.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class GameScene
{
	/// <summary>
	/// Set by Prefabs and read by Build for bullethole, so Prefabs must run first. A scene rebuilt
	/// through LoadLevel reuses the same prefab.
	/// </summary>
	static GameObject decal;

	/// <summary>
	/// Tag, position and optional parent are set together; every call in this class goes through
	/// here.
	/// </summary>
	static GameObject Make(string name, string tag = "Untagged", Component parent = null, float x = 0, float y = 0, float z = 0)
	{
		var go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, z);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// Creates an untagged child at the origin holding one new T and returns that component.
	/// </summary>
	static T Make<T>(string name, Component parent) where T : Component, new()
	{
		return Make(name, "Untagged", parent).AddComponent<T>();
	}

	static Button Button(string name, Component parent, Action onClick)
	{
		var b = Make<Button>(name, parent);
		// With a null action no listener is added, so ChangeGun and Reload do nothing here when
		// tapped.
		if (onClick != null) b.onClick.AddListener(onClick);
		return b;
	}

	static Canvas Canvas(string name, bool active)
	{
		var c = Make(name).AddComponent<Canvas>();
		// The active state is set at creation, and only ChooseLevel is passed true.
		c.gameObject.SetActive(active);
		return c;
	}

	/// <summary>The prefabs that Resources.Load and the scripts' fields hand out.</summary>
	public static void Prefabs()
	{
		// Each object is handed to Host.Prefab, which takes it out of the scene and registers it
		// under its name for Resources.Load. This one is named "Enemy" but tagged "Boss".
		var boss = Make("Enemy", "Boss");
		boss.AddComponent<bossdead>().animator = boss.AddComponent<Animator>();
		boss.AddComponent<BoxCollider>().size = new Vector3(2, 4, 2);
		Host.Prefab(boss);

		var soldier = Make("Enemy_SOldier2", "Enemy");
		soldier.AddComponent<change_death>().animator = soldier.AddComponent<Animator>();
		soldier.AddComponent<BoxCollider>().size = new Vector3(2, 4, 2);
		Host.Prefab(soldier);

		var soldier2 = Make("soldier2", "Enemy");
		soldier2.AddComponent<death_change>().animator = soldier2.AddComponent<Animator>();
		soldier2.AddComponent<BoxCollider>().size = new Vector3(2, 4, 2);
		Host.Prefab(soldier2);

		var heli = Make("HelicopterPrefab", "UH");
		heli.AddComponent<helirun>();
		// Disabled, so Host.Step neither starts nor updates it until something enables it.
		heli.AddComponent<helirun2>().enabled = false;
		heli.AddComponent<BoxCollider>().size = new Vector3(10, 5, 10);
		Host.Prefab(heli);

		Host.Prefab(Make("explosion_2"));
		var wreck = Make("Wreck");
		wreck.AddComponent<deadreplacement>();
		var bullet = Make("Bullet", "playerbullet");
		// Host.Prefab returns its argument, so DeadAnim is the Wreck prefab, registered under
		// "Wreck" before Bullet itself.
		bullet.AddComponent<playerbullet>().DeadAnim = Host.Prefab(wreck);
		Host.Prefab(bullet);
		var enemyBullet = Make("EnemyBullet");
		enemyBullet.AddComponent<bulletdestroy>();
		enemyBullet.AddComponent<BoxCollider>();
		Host.Prefab(enemyBullet);
		decal = Host.Prefab(Make("Decal"));
	}

	/// <summary>Scene "ChooseLevel"; Application.LoadLevel("ChooseLevel") runs it again.</summary>
	public static void Build()
	{
		// Creation order matters: Game.Find falls back to the first match and Host.Objects lists
		// objects in this order.
		var sound = Make("Sound");
		sound.AddComponent<soundoption>().enemydeath = sound.AddComponent<AudioSource>();
		Make("Ads").AddComponent<GoogleMobileAdsDemoScript>();

		Canvas choose = Canvas("ChooseLevel", true), play = Canvas("PlayArea", false), over = Canvas("GameOver", false),
			complete = Canvas("LevelComplete", false), pause = Canvas("PauseMenu", false);

		// Player and NormalCam start at the same point.
		var player = Make("Player", "player", null, 611.1f, 15.9f, 87.8f);
		var pp = player.AddComponent<playerposition>();
		player.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);

		var normal = Make("NormalCam", "Untagged", null, 611.1f, 15.9f, 87.8f);
		var normalCam = normal.AddComponent<Camera>();
		var dr = normal.AddComponent<directionroation>();
		var follow = Make("BuletFolowCam");
		var followCam = follow.AddComponent<Camera>();
		follow.AddComponent<FollowBulet>();
		follow.AddComponent<foloowbullet>();

		var br = Make("board").AddComponent<board>();
		// These texts and images are parented to canvases, so they show only while their canvas is
		// active.
		br.health = Make<Text>("Health", play);
		br.killed = Make<Text>("Killed", play);
		br.gameover = Make<Text>("GameOverKills", over);
		br.levelcomplited = Make<Text>("LevelCompleteKills", complete);
		br.overgame = over;
		br.completelevel = complete;
		br.indicator = Make<RawImage>("Indicator", play);
		br.indicator2 = Make<RawImage>("Indicator2", play);
		br.chnge_gun = Make<RawImage>("ChangeGunImage", play);
		br.sight = Make<RawImage>("Sight", play);
		br.aim = Make<RawImage>("Aim", play);
		// Starts disabled, so Show reports the damage as "off" until a script enables it.
		Make<RawImage>("Damage", play).enabled = false;
		Make<Scrollbar>("Scrollbar", play);
		Make<Text>("Range", play);

		// Shares the camera and the board's indicator and aim, so both scripts change the same
		// objects.
		var look = normal.AddComponent<rotateobject>();
		look.maincamera = normalCam;
		look.indicator = br.indicator;
		look.aim = br.aim;
		normal.AddComponent<bullethole>().decalHitWall = decal;

		var muzzle = Make("Muzzle");
		var flash = muzzle.AddComponent<flashmuzzle>();
		flash.muzzleflas = muzzle.AddComponent<Renderer>();
		flash.muzzlelight = muzzle.AddComponent<Light>();

		var bz = Make("BTzoom").AddComponent<BTzoom>();
		bz.BuletFolowCam = followCam;
		bz.NormalCam = normalCam;
		bz.scope1 = new Texture2D { name = "scope1" };
		bz.scope2 = new Texture2D { name = "scope2" };
		bz.MyScope = Make<RawImage>("Scope", play);
		// Only Gun0 starts active.
		bz.gun = new[] { Make("Gun0"), Make("Gun1"), Make("Gun2") };
		bz.gun[1].SetActive(false);
		bz.gun[2].SetActive(false);

		// Fire sends "shoot" to Muzzle's components. ChangeGun is one Button held by both board
		// and BTzoom.
		br.fire_bt = Button("Fire", play, () => muzzle.SendMessage("shoot"));
		br.pause_bt = Button("Pause", play, () => pause.active = true);
		br.change_button = bz.change_gun = Button("ChangeGun", play, null);
		br.reload_bt = Button("Reload", play, null);
		br.zoom_bt = Button("Zoom", play, bz.BTZoomPressed);
		Button("Home", play, pp.Home_Bt);

		var select = Make("selectlevel");
		var sl = select.AddComponent<selectlevel>();
		select.AddComponent<SpanEnemy>();
		sl.chooselevel = choose;
		sl.playarea = play;
		sl.gameover = over;
		sl.levelcomplete = complete;
		sl.pause = pause;
		sl.pp = pp;
		sl.dr = dr;
		sl.br = br;
		sl.bz = bz;
		sl.level_bt = new Button[15];
		sl.lock_level = new RawImage[15];
		Action[] starts = { sl.Level1, sl.Level2, sl.Level3, sl.Level4, sl.Level5, sl.Level6, sl.Level7, sl.Level8,
			sl.Level9, sl.Level10, sl.Level11, sl.Level12, sl.Level13, sl.Level14, sl.Level15 };
		// Index i pairs Level(i+1), starts[i] and Lock(i+1). For i=3 that is "Level4" running
		// sl.Level4, not interactable, with Lock4 shown. Only Level1 starts interactable, and its
		// lock is hidden.
		for (int i = 0; i < 15; i++) {
			sl.level_bt[i] = Button("Level" + (i + 1), choose, starts[i]);
			sl.level_bt[i].interactable = i == 0;
			sl.lock_level[i] = Make<RawImage>("Lock" + (i + 1), choose);
			sl.lock_level[i].enabled = i > 0;
		}
		Button("Privacy", choose, br.polly);
		// The selectlevel step runs first, then the board's interactable.
		Button("RestartGameOver", over, () => { sl.restart_bt_gameover(); br.interactable(); });
		Button("Next", complete, () => { sl.next_level(); br.interactable(); });
		Button("RestartPause", pause, sl.restart_playarea);

		// Unparented, so these stay reachable whatever canvas is shown. Instance is read when the
		// button is tapped, not when it is built.
		Button("ShowBanner", null, () => GoogleMobileAdsDemoScript.Instance.showB());
		Button("HideBanner", null, () => GoogleMobileAdsDemoScript.Instance.HideBannerAds());
		Button("ShowBannerBottom", null, () => GoogleMobileAdsDemoScript.Instance.showB_bottom());
		Button("HideBannerBottom", null, () => GoogleMobileAdsDemoScript.Instance.HideBannerAds_bottom());
		Button("ShowInterstitial", null, () => GoogleMobileAdsDemoScript.Instance.showI());
		Button("ShowInterstitialVideo", null, () => GoogleMobileAdsDemoScript.Instance.showIV());

		// A 1000x2x1000 box centred at y -1, so its top is at y 0.
		Make("Ground", "plane", null, 400, -1, 100).AddComponent<BoxCollider>().size = new Vector3(1000, 2, 1000);

		// Enemy AI: a patrol that hands over to changetarget near the player, and two z-bound patrols.
		var ai = Make("Soldier", "Untagged", null, 440, 4, 87.8f);
		ai.AddComponent<NavMeshAgent>();
		var agent = ai.AddComponent<AIAgent>();
		agent.waypoints = new[] { Make("Waypoint A", "Untagged", null, 530, 4, 87.8f).transform, Make("Waypoint B", "Untagged", null, 440, 4, 87.8f).transform };
		// The agent holds a reference to itself; changetarget starts disabled.
		agent.ai = agent;
		agent.ct = ai.AddComponent<changetarget>();
		agent.ct.enabled = false;
		Make("target", "target", null, 540, 4, 60);
		Make("waypoint1", "Untagged", null, 300, 4, 130);
		Make("waypoint2", "Untagged", null, 300, 4, 175);
		Make("waypoint3", "Untagged", null, 350, 4, 40);
		Make("waypoint4", "Untagged", null, 350, 4, 100);
		var patrol1 = Make("Patrol1", "Untagged", null, 300, 4, 148);
		patrol1.AddComponent<NavMeshAgent>();
		patrol1.AddComponent<navmeshsample>();
		var patrol2 = Make("Patrol2", "Untagged", null, 350, 4, 60);
		patrol2.AddComponent<NavMeshAgent>();
		patrol2.AddComponent<navmeshagent2>();

		Make("Rotor").AddComponent<rotateheli>();
		Make("TailRotor").AddComponent<rotatehelixback>();
		Make("Plane").AddComponent<rotateplane>();
		Make("Explosions").AddComponent<explosion_bomb>();
		Make("Clamp").AddComponent<clamp>();
		var cover = Make("Cover", "Untagged", null, 100, 0, 100).AddComponent<enemycover>();
		Make("Enemylk", "Untagged", null, 100, 0, 100);
		cover.point = Make("point", "Untagged", null, 100, 0, 100).transform;
		cover.point2 = Make("point2", "Untagged", null, 100, 0, 120).transform;

		// Sized from Screen, which Game.Start sets to 1280x720. Background and ScaledButton read
		// it as parentsize; ScaledButton's real size is 200x100.
		var screen = Make<RectTransform>("UI", null);
		screen.sizeDelta = new Vector2(Screen.width, Screen.height);
		var bg = Make<BGScale>("Background", null);
		bg.gameObject.AddComponent<RectTransform>();
		bg.parentsize = screen;
		var bt = Make<BTScale>("ScaledButton", null);
		bt.gameObject.AddComponent<RectTransform>();
		bt.parentsize = screen;
		bt.realwidth = 200;
		bt.realheight = 100;
	}
}
