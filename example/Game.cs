// The host's part of a running game: frames at 30 a second on a 1280x720 screen, and the player's
// input turned into taps, drags and the physics' hits.
using System;
using System.Collections.Generic;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	/// <summary>
	/// Length of one frame in seconds; Host.Step multiplies it by Time.timeScale, so with a time
	/// scale of 0.5 each frame advances the clock by 1/60 s.
	/// </summary>
	public const float FrameTime = 1f / 30;
	/// <summary>
	/// The centre of the 1280x720 screen that Start sets; Drag2 holds its first finger here.
	/// </summary>
	static readonly Vector2 middle = new Vector2(640, 360);

	/// <summary>Builds the scene with the prefs at prefsPath and runs its first frame.</summary>
	public static void Start(string prefsPath)
	{
		// Reset must come first: it clears the scene, prefabs, registered scenes and clock, and
		// sets the prefs path, so the first PlayerPrefs read loads from prefsPath.
		Host.Reset(prefsPath);
		Screen.width = 1280;
		Screen.height = 720;
		// Prefabs runs before Build because Build reads the decal prefab it stores. Registering
		// the builder lets Application.LoadLevel("ChooseLevel") clear the scene and run Build
		// again.
		GameScene.Prefabs();
		Host.Scene("ChooseLevel", GameScene.Build);
		GameScene.Build();
		// The first frame runs Awake and Start on everything Build made.
		Frame();
	}

	public static void Frame() { Host.Step(FrameTime); }

	public static void Wait(float seconds)
	{
		// The frame count is rounded: 1 s gives 30 frames, 0.05 s gives 1.5, which rounds to 2,
		// and 0.01 s gives 0.3, which rounds to none. Time.timeScale does not change the count.
		for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Frame();
	}

	/// <summary>Any object of the scene by name, active or not; NAME also finds "NAME(Clone)".</summary>
	public static GameObject Find(string name)
	{
		// Host.Objects keeps creation order. An active object with an enabled collider wins;
		// otherwise the first match is returned, and null if there is none.
		var all = Host.Objects.Where(g => g.name == name || g.name == name + "(Clone)").ToList();
		return all.FirstOrDefault(g => g.activeInHierarchy && g.collider && g.collider.enabled) ?? all.FirstOrDefault();
	}

	public static T Find<T>(string name) { return Find(name).GetComponent<T>(); }

	public static bool Tap(string name)
	{
		var go = GameObject.Find(name);
		// ran is false when there is no object, no Button or no reported run. The frame runs in
		// every case, so a click's effects have settled before the caller looks.
		bool ran = go && go.GetComponent<Button>() && go.GetComponent<Button>().Tap();
		Frame();
		return ran;
	}

	/// <summary>One finger moves (dx, dy) pixels a frame from (x, y), the screen's middle unless given.</summary>
	public static void Drag(float dx, float dy, int frames = 1, float x = 640, float y = 360)
	{
		// On frame i the finger is at the start plus i times the step. With dx=10 and frames=3 it
		// sits at x 640, 650 and 660, each time reporting a delta of (10, 0).
		for (int i = 0; i < frames; i++) {
			Input.touches.Clear();
			Input.touches.Add(new Touch { phase = TouchPhase.Moved, position = new Vector2(x + dx * i, y + dy * i), deltaPosition = new Vector2(dx, dy) });
			Frame();
		}
		// Clearing afterwards means later frames see no touch.
		Input.touches.Clear();
	}

	/// <summary>A second finger moves (dx, dy) pixels a frame while the first is held at the middle.</summary>
	public static void Drag2(float dx, float dy, int frames = 1)
	{
		// Touch 0 is always the held finger and touch 1 the moving one. The moving finger's
		// positions follow the same pattern as in Drag.
		for (int i = 0; i < frames; i++) {
			Input.touches.Clear();
			Input.touches.Add(new Touch { phase = TouchPhase.Stationary, position = middle });
			Input.touches.Add(new Touch { phase = TouchPhase.Moved, position = new Vector2(middle.x + dx * i, middle.y + dy * i), deltaPosition = new Vector2(dx, dy) });
			Frame();
		}
		Input.touches.Clear();
	}

	/// <summary>A player bullet leaves the player, crosses to NAME in five frames and, where NAME still
	/// has an enabled collider, the physics reports the collision to both.</summary>
	public static bool Fly(string name)
	{
		var target = Find(name);
		// A missing target prints a line and returns without running a frame.
		if (!target) { Console.WriteLine("no " + name); return false; }
		Vector3 from = Find("Player").transform.position;
		// The clone's behaviours wake at once; their Start waits for the next frame.
		var bullet = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Bullet"), from, Quaternion.identity);
		bullet.transform.LookAt(target.transform);
		for (int i = 1; i <= 5; i++) {
			// On frame i the bullet is i/5 of the way, reaching the target on frame 5. Each frame
			// re-checks the bullet, because scripts may destroy it in flight.
			if (bullet) bullet.transform.position = Vector3.Lerp(from, target.transform.position, i / 5f);
			Frame();
		}
		// The collision is sent only if both objects survived the flight and the target's collider
		// is still enabled. Each side receives the other as Collision.gameObject.
		bool hit = bullet && target && target.collider && target.collider.enabled;
		if (hit) {
			target.SendMessage("OnCollisionEnter", new Collision(bullet));
			bullet.SendMessage("OnCollisionEnter", new Collision(target));
		}
		// One more frame lets the scripts act on the collision before the result returns.
		Frame();
		return hit;
	}

	/// <summary>An enemy bullet reaches the player.</summary>
	public static void Shot()
	{
		var player = Find("Player");
		var bullet = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("EnemyBullet"), player.transform.position, Quaternion.identity);
		// The trigger message reaches the new bullet before its Start has run, since Start waits
		// for the frame that follows.
		bullet.SendMessage("OnTriggerEnter", player.collider);
		Frame();
	}

	/// <summary>
	/// Builds one report line per topic and joins them with newlines.
	/// </summary>
	public static string Show()
	{
		var o = new List<string>();
		var objects = Host.Objects.ToList();
		string Names<T>(Func<GameObject, T, bool> pick) where T : Component
		{
			// Lists, in scene order, the names of objects that have a T for which pick holds.
			return string.Join(" ", objects.Where(g => g.GetComponent<T>() && pick(g, g.GetComponent<T>())).Select(g => g.name));
		}
		// Returns "-" when no object has the name.
		string Text(string name) { var t = Find(name); return t ? t.GetComponent<Text>().text : "-"; }
		o.Add("canvases: " + Names<Canvas>((g, c) => g.activeInHierarchy));
		o.Add("health " + Text("Health") + ", killed " + Text("Killed") + ", game over kills " + Text("GameOverKills") + ", level complete kills " + Text("LevelCompleteKills"));
		o.Add("buttons on: " + Names<Button>((g, b) => g.activeInHierarchy && b.interactable));
		o.Add("locks shown: " + Names<RawImage>((g, r) => g.name.StartsWith("Lock") && r.enabled));
		o.Add("by tag: " + string.Join(" ", new[] { "Boss", "Enemy", "UH", "playerbullet" }.Select(t => t + "=" + GameObject.FindGameObjectsWithTag(t).Length)));
		var player = Find("Player").transform;
		var normal = Find<Camera>("NormalCam");
		var follow = Find<Camera>("BuletFolowCam");
		o.Add("player at " + player.position + " facing " + player.eulerAngles + ", view " + normal.transform.eulerAngles);
		o.Add("NormalCam fov " + normal.fieldOfView + (normal.enabled ? " on" : " off") + ", BuletFolowCam fov " + follow.fieldOfView + (follow.enabled ? " on" : " off")
			+ ", scope " + (Find<RawImage>("Scope").texture ? Find<RawImage>("Scope").texture.name : "none"));
		o.Add("muzzle flash " + (Find<Renderer>("Muzzle").enabled ? "on" : "off") + ", light " + (Find<Light>("Muzzle").enabled ? "on" : "off") + ", BuletFolowCam at " + follow.transform.position);
		o.Add("overlays shown: " + Names<RawImage>((g, r) => new[] { "Indicator", "Indicator2", "ChangeGunImage", "Sight", "Aim" }.Contains(g.name) && r.enabled));
		o.Add("moving: " + string.Join(", ", new[] { "Soldier", "Patrol1", "Patrol2", "Clamp", "Enemylk" }.Select(n => n + " " + Find(n).transform.position)
			.Concat(objects.Where(g => g.name == "HelicopterPrefab(Clone)").Select(g => "helicopter " + g.transform.position))));
		o.Add("angles: " + string.Join(", ", new[] { "Rotor", "TailRotor", "Plane" }.Select(n => n + " " + Find(n).transform.eulerAngles)));
		// Counts only "(Clone)" copies. The prefabs themselves were taken out of the scene, so
		// they never count.
		int Count(string name) { return objects.Count(g => g.name == name + "(Clone)"); }
		o.Add("explosions " + Count("explosion_2") + ", bullet holes " + Count("Decal") + ", wrecks " + Count("Wreck"));
		Vector2 bg = Find<RectTransform>("Background").sizeDelta, bt = Find<RectTransform>("ScaledButton").sizeDelta;
		// "0.##" keeps at most two decimals, so 1280 prints as 1280 and 12.345 as 12.35.
		o.Add("Background " + bg.x.ToString("0.##") + " x " + bg.y.ToString("0.##") + ", ScaledButton " + bt.x.ToString("0.##") + " x " + bt.y.ToString("0.##"));
		// BannerView.All holds every banner ever made; only the shown ones are listed, by
		// position.
		o.Add("banners shown: " + string.Join(" ", BannerView.All.Where(b => b.Shown).Select(b => b.Position)));
		o.Add("range \"" + Text("Range") + "\", damage " + (Find<RawImage>("Damage").enabled ? "flash" : "off") + ", scrollbar " + Find<Scrollbar>("Scrollbar").size.ToString("0.##"));
		// A key that was never set reads as 0.
		o.Add("prefs: " + string.Join(" ", new[] { "levelcomplited", "level", "gun" }.Select(k => k + "=" + PlayerPrefs.GetInt(k))));
		return string.Join(Environment.NewLine, o);
	}
}
