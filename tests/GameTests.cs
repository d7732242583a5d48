// One test for each thing the game does, through the scene as the example builds and plays it, then
// the rules and branches they rest on.
using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in and the scripts keep their state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	// Starts the example on a prefs file of its own, holding "key=value" pairs split by spaces.
	static string Begin(string prefs = "")
	{
		// Each call writes a new file under a unique name, so progress saved in one test never
		// reaches another. Spaces become newlines so that each pair sits on its own line, which
		// the File.ReadAllLines checks rely on.
		string path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		File.WriteAllText(path, prefs.Replace(' ', '\n'));
		// playerbullet.helli is a static and keeps its value from whichever test ran before, so it
		// is zeroed before Game.Start to give every test the same start.
		playerbullet.helli = 0;
		Game.Start(path);
		return path;
	}

	/// <summary>
	/// activeInHierarchy is false when the object or any of its parents is off, so a panel counts
	/// as hidden even when only its container was turned off.
	/// </summary>
	static bool On(string name) { return Game.Find(name).activeInHierarchy; }
	static bool Interactable(string name) { return Game.Find<Button>(name).interactable; }
	/// <summary>
	/// The stub's tag search skips destroyed and inactive objects, so this counts only what is live
	/// and shown.
	/// </summary>
	static int Tagged(string tag) { return GameObject.FindGameObjectsWithTag(tag).Length; }
	static string Text(string name) { return Game.Find<Text>(name).text; }
	/// <summary>
	/// Matches exact names in Host.Objects rather than tags, which is how spawned copies named with
	/// "(Clone)" are counted.
	/// </summary>
	static int Count(string name) { return Host.Objects.Count(g => g.name == name); }
	/// <summary>
	/// A finished level, won or lost, is expected to leave every one of these not interactable, and
	/// Next or a restart makes them interactable again.
	/// </summary>
	static readonly string[] playButtons = { "Fire", "Pause", "ChangeGun", "Reload", "Zoom" };

	static string Printed(Action run)
	{
		// Console.Out is put back in finally, so an assertion failing inside run does not leave
		// later output going to the captured writer.
		var was = Console.Out;
		var o = new StringWriter();
		Console.SetOut(o);
		try { run(); } finally { Console.SetOut(was); }
		return o.ToString();
	}

	static void Kill(string name, int count, int hits = 2)
	{
		// Every Fly must report a hit, and each target takes hits shots: Kill("Enemy", 2) makes
		// four Fly calls, Kill("Enemy_SOldier2", 1, 1) only one.
		for (int i = 0; i < count * hits; i++) Assert.True(Game.Fly(name));
	}

	// Level 2 needs 2 bosses and 12 kills in all.
	static void WinLevel2()
	{
		// At two hits each this is 4 + 20 = 24 shots.
		Kill("Enemy", 2);
		Kill("Enemy_SOldier2", 10);
	}

	static void AssertAt(Vector3 expected, Vector3 actual, float within = 0.01f)
	{
		// Compares the distance rather than each component, so the tolerance bounds the whole 3D
		// error; the failure message prints both vectors.
		Assert.True(Vector3.Distance(expected, actual) < within, "expected " + expected + ", got " + actual);
	}

	/// <summary>
	/// With 3 saved, Level1 to Level3 are open and locks 4 to 15 show. An empty file and a count of
	/// 15 both fall back to Level1 alone being open.
	/// </summary>
	[Fact]
	public void LevelSelectUnlocksTheCompletedCount()
	{
		Begin("levelcomplited=3");
		for (int i = 1; i <= 15; i++) {
			Assert.Equal(i <= 3, Interactable("Level" + i));
			Assert.Equal(i > 3, Game.Find<RawImage>("Lock" + i).enabled);
		}
		foreach (string prefs in new[] { "", "levelcomplited=15" }) {
			Begin(prefs);
			for (int i = 1; i <= 15; i++) {
				Assert.Equal(i == 1, Interactable("Level" + i));
				Assert.Equal(i > 1, Game.Find<RawImage>("Lock" + i).enabled);
			}
		}
	}

	/// <summary>
	/// Tapping the locked Level2 must fail and leave the chooser up with no bosses. The player
	/// position, camera rotation and bulletdestroy.health are set to other values first, so the
	/// checks after Level1 show that starting the level replaced them: health reads 100, not 40,
	/// and Level1 is saved as level=0.
	/// </summary>
	[Fact]
	public void TappingAnUnlockedLevelStartsIt()
	{
		string prefs = Begin("levelcomplited=1");
		Assert.False(Game.Tap("Level2"));
		Assert.True(On("ChooseLevel"));
		Assert.Equal(0, Tagged("Boss"));

		Game.Find("Player").transform.position = new Vector3(0, 0, 0);
		Game.Find("NormalCam").transform.rotation = Quaternion.identity;
		bulletdestroy.health = 40;
		Assert.True(Game.Tap("Level1"));
		Assert.Equal(1, Tagged("Boss"));
		Assert.Equal(1, Tagged("UH"));
		Assert.Equal(10, Tagged("Enemy"));
		Assert.Contains("level=0", File.ReadAllLines(prefs));
		AssertAt(new Vector3(611.1f, 15.9f, 87.8f), Game.Find("Player").transform.position);
		AssertAt(new Vector3(17.61f, 330, 5.23f), Game.Find("NormalCam").transform.eulerAngles);
		Assert.Equal("100", Text("Health"));
		Assert.False(On("ChooseLevel"));
		Assert.True(On("PlayArea"));
	}

	/// <summary>
	/// Health trace at 5 per hit: the first shot gives 95 and a 0.95 scrollbar, the late bullet
	/// gives 90, 17 more shots give 5, and one more gives 0, which opens the game-over panel, locks
	/// the play buttons and removes every Enemy, UH and Boss.
	/// </summary>
	[Fact]
	public void EnemyShotsWearHealthDownToGameOver()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		Game.Shot();
		Assert.Equal("95", Text("Health"));
		Assert.True(Game.Find<RawImage>("Damage").enabled);
		Assert.Equal(0.95f, Game.Find<Scrollbar>("Scrollbar").size, 3);
		Game.Wait(0.5f);
		Assert.False(Game.Find<RawImage>("Damage").enabled);
		// A bullet that hits late in its two-second life still lets the flash end.
		var late = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("EnemyBullet"), new Vector3(0, 0, 0), Quaternion.identity);
		Game.Wait(1.7f);
		late.SendMessage("OnTriggerEnter", Game.Find("Player").collider);
		Game.Wait(0.5f);
		// By 2.2 seconds into its life the bullet itself is gone, yet the flash it started must
		// still have ended.
		Assert.False(late);
		Assert.False(Game.Find<RawImage>("Damage").enabled);
		for (int i = 0; i < 17; i++) Game.Shot();
		Assert.Equal("5", Text("Health"));
		Assert.False(On("GameOver"));
		Game.Shot();
		Assert.Equal("0", Text("Health"));
		Assert.True(On("GameOver"));
		Assert.All(playButtons, b => Assert.False(Interactable(b)));
		Assert.Equal(0, Tagged("Enemy") + Tagged("UH") + Tagged("Boss"));
	}

	/// <summary>
	/// From a saved count of 5: 2 bosses and 9 soldiers give 11 kills and no win, the tenth soldier
	/// makes 12 and opens the win screen. The saved count then reads 2, the level just won, even
	/// though 5 was stored before.
	/// </summary>
	[Fact]
	public void LevelCompletesAtItsKillThreshold()
	{
		string prefs = Begin("levelcomplited=5");
		Assert.True(Game.Tap("Level2"));
		Kill("Enemy", 2);
		Kill("Enemy_SOldier2", 9);
		Assert.Equal("11", Text("Killed"));
		Assert.False(On("LevelComplete"));
		Kill("Enemy_SOldier2", 1);
		Assert.True(On("LevelComplete"));
		Assert.Equal("12", Text("LevelCompleteKills"));
		Assert.All(playButtons, b => Assert.False(Interactable(b)));
		Assert.Equal(0, Tagged("Enemy") + Tagged("UH") + Tagged("Boss"));
		Assert.Contains("levelcomplited=2", File.ReadAllLines(prefs));
	}

	/// <summary>
	/// One boss and 12 soldiers give 13 kills, one past the threshold, yet the level is not won
	/// until the second boss dies.
	/// </summary>
	[Fact]
	public void LevelWaitsForItsBossesEvenPastTheKillCount()
	{
		Begin("levelcomplited=2");
		Game.Tap("Level2");
		Kill("Enemy", 1);
		Kill("Enemy_SOldier2", 12);
		Assert.Equal("13", Text("Killed"));
		Assert.False(On("LevelComplete"));
		Kill("Enemy", 1);
		Assert.True(On("LevelComplete"));
	}

	/// <summary>
	/// The third level is saved as level 2, following Level1 being saved as 0. Zooming before the
	/// win checks that starting the next level puts the field of view back to 60.
	/// </summary>
	[Fact]
	public void NextStartsTheLevelAfterTheSavedCount()
	{
		Begin("levelcomplited=2");
		Game.Tap("Level2");
		Game.Tap("Zoom");
		WinLevel2();
		Assert.True(Game.Tap("Next"));
		Assert.Equal(3, Tagged("Boss"));
		Assert.Equal(13, Tagged("Enemy"));
		Assert.Equal(2, PlayerPrefs.GetInt("level"));
		AssertAt(new Vector3(491.7511f, 7.280199f, -41.31698f), Game.Find("Player").transform.position);
		Assert.Equal("0", Text("Killed"));
		Assert.Equal(60, Game.Find<Camera>("NormalCam").fieldOfView);
		Assert.False(On("LevelComplete"));
		Assert.All(playButtons, b => Assert.True(Interactable(b)));
	}

	/// <summary>
	/// One boss kill, then 20 shots at 5 each take health from 100 to 0; the restart must bring
	/// back every enemy, full health and a kill count of 0.
	/// </summary>
	[Fact]
	public void RestartAfterGameOverReplaysTheLevel()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		Kill("Enemy", 1);
		for (int i = 0; i < 20; i++) Game.Shot();
		Assert.True(Game.Tap("RestartGameOver"));
		Assert.Equal(1, Tagged("Boss"));
		Assert.Equal(10, Tagged("Enemy"));
		Assert.Equal("100", Text("Health"));
		Assert.Equal("0", Text("Killed"));
		Assert.False(On("GameOver"));
		Assert.True(Interactable("Fire"));
	}

	/// <summary>
	/// The Crate tagged Enemy2 is made by hand, so its absence after the restart shows that
	/// restarting clears Enemy2 objects as well as the level's own spawns.
	/// </summary>
	[Fact]
	public void RestartFromPauseClearsAndReplaysTheLevel()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		new GameObject("Crate") { tag = "Enemy2" };
		Game.Shot();
		Assert.True(Game.Tap("Pause"));
		Assert.True(On("PauseMenu"));
		Assert.True(Game.Tap("RestartPause"));
		Assert.Equal(10, Tagged("Enemy"));
		Assert.Equal(0, Tagged("Enemy2"));
		Assert.Equal("100", Text("Health"));
		Assert.False(On("PauseMenu"));
	}

	/// <summary>
	/// No banner is loaded again on the way home, and the Ads object is kept as the single instance
	/// the static points to.
	/// </summary>
	[Fact]
	public void HomeReloadsChooseLevelAndKeepsTheAdsHolder()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		var ads = GoogleMobileAdsDemoScript.Instance;
		Assert.DoesNotContain("HandleAdLoaded", Printed(() => Assert.True(Game.Tap("Home"))));
		Assert.True(On("ChooseLevel"));
		Assert.False(On("PlayArea"));
		Assert.Equal(1, Count("Ads"));
		Assert.Same(ads, Game.Find<GoogleMobileAdsDemoScript>("Ads"));
		Assert.Same(ads, GoogleMobileAdsDemoScript.Instance);
	}

	[Fact]
	public void PrivacyOpensThePolicyAddress()
	{
		Begin();
		Assert.Contains("http://games.example/privacy_policy.php", Printed(() => Game.Tap("Privacy")));
	}

	/// <summary>
	/// With gun 0 a zoom is one step, 60 to 30 and back, and ChangeGun is locked only while zoomed.
	/// </summary>
	[Fact]
	public void ZoomWithGun0JumpsTo30AndBack()
	{
		Begin("levelcomplited=1 gun=0");
		Game.Tap("Level1");
		var cam = Game.Find<Camera>("NormalCam");
		Game.Tap("Zoom");
		Assert.Equal(30, cam.fieldOfView);
		Assert.False(Interactable("ChangeGun"));
		Game.Tap("Zoom");
		Assert.Equal(60, cam.fieldOfView);
		Assert.True(Interactable("ChangeGun"));
	}

	/// <summary>
	/// With gun 2 the first tap gives 40 and pulls the gun back to z = -0.8, and 0.3 seconds later
	/// 15 with the scope2 texture; the second tap settles at 45 with scope1 and the gun back at
	/// -0.064. While a Bullet exists a tap leaves 45 unchanged.
	/// </summary>
	[Fact]
	public void ZoomWithGun2StepsThroughScopesAndWaitsForTheBullet()
	{
		Begin("levelcomplited=1 gun=2");
		Game.Tap("Level1");
		var cam = Game.Find<Camera>("NormalCam");
		var scope = Game.Find<RawImage>("Scope");
		Game.Tap("Zoom");
		Assert.Equal(40, cam.fieldOfView);
		Assert.Equal(-0.8f, Game.Find("Gun2").transform.localPosition.z);
		Game.Wait(0.3f);
		Assert.Equal(15, cam.fieldOfView);
		Assert.Equal("scope2", scope.texture.name);
		Assert.False(Interactable("ChangeGun"));
		Game.Tap("Zoom");
		Game.Wait(0.3f);
		Assert.Equal(45, cam.fieldOfView);
		Assert.Equal("scope1", scope.texture.name);
		Assert.Equal(-0.064f, Game.Find("Gun2").transform.localPosition.z);

		UnityEngine.Object.Instantiate(Resources.Load("Bullet"), new Vector3(0, 0, 0), Quaternion.identity);
		Game.Tap("Zoom");
		Assert.Equal(45, cam.fieldOfView);

		// Calling BTzoom.Start while Gun2 is active is expected to store gun 0 and switch the
		// shown gun back to Gun0.
		Game.Find("Gun2").SetActive(true);
		Game.Find<BTzoom>("BTzoom").Start();
		Assert.Equal(0, PlayerPrefs.GetInt("gun"));
		Assert.True(Game.Find("Gun0").activeSelf);
		Assert.False(Game.Find("Gun2").activeSelf);
	}

	/// <summary>
	/// A drag of 10 turns the yaw from 0 to 10 and hides the Indicator and Aim images; the drag
	/// with the extra arguments 1, 1200 and 100 must leave it at 10, and Drag2 adds 10 more. After
	/// a zoom, a drag of -30 is expected to give a pitch of 8.
	/// </summary>
	[Fact]
	public void DragsTurnTheView()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		var view = Game.Find("NormalCam").transform;
		view.rotation = Quaternion.identity;
		Game.Drag(10, 0);
		Assert.Equal(10, view.eulerAngles.y, 2);
		Assert.False(Game.Find<RawImage>("Indicator").enabled);
		Assert.False(Game.Find<RawImage>("Aim").enabled);
		Game.Drag(10, 0, 1, 1200, 100);
		Assert.Equal(10, view.eulerAngles.y, 2);
		Game.Drag2(10, 0);
		Assert.Equal(20, view.eulerAngles.y, 2);
		Game.Tap("Zoom");
		Game.Drag(0, -30);
		Assert.Equal(8, view.eulerAngles.x, 2);
	}

	/// <summary>
	/// Four hits leave the helicopter tagged UH with no player bullet left over; the fifth removes
	/// it and drops the Wreck at height 20. The wreck's copy must still exist at 14.8 seconds and
	/// be gone by 15.1.
	/// </summary>
	[Fact]
	public void FiveHitsBringTheHelicopterDown()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		for (int i = 0; i < 4; i++) {
			Assert.True(Game.Fly("HelicopterPrefab"));
			Assert.Equal(0, Tagged("playerbullet"));
			Assert.Equal(1, Tagged("UH"));
		}
		Game.Fly("HelicopterPrefab");
		Assert.Equal(0, Tagged("UH"));
		Assert.Equal(20, Game.Find("Wreck").transform.position.y);
		Game.Wait(14.8f);
		Assert.Equal(1, Count("Wreck(Clone)"));
		Game.Wait(0.3f);
		Assert.Equal(0, Count("Wreck(Clone)"));

		// A shot at "target" is not a hit, and the bullet it leaves must be gone within 3 seconds.
		Assert.False(Game.Fly("target"));
		Assert.Equal(1, Tagged("playerbullet"));
		Game.Wait(3);
		Assert.Equal(0, Tagged("playerbullet"));
	}

	/// <summary>
	/// With gun 0 the first hit only sets beforedeath, the second sets death, counts bossdead.boss
	/// and plays the Sound; the boss must still exist at 2.7 seconds and be destroyed by 3.
	/// </summary>
	[Fact]
	public void TwoHitsKillABossWithItsSound()
	{
		Begin("levelcomplited=1 gun=0");
		Game.Tap("Level1");
		var boss = Game.Find("Enemy");
		var animator = boss.GetComponent<Animator>();
		Game.Fly("Enemy");
		Assert.Equal(1, animator.GetInteger("beforedeath"));
		Assert.Equal(0, animator.GetInteger("death"));
		Assert.Equal(0, bossdead.boss);
		Game.Fly("Enemy");
		Assert.Equal(1, animator.GetInteger("death"));
		Assert.Equal(1, bossdead.boss);
		Assert.True(Game.Find<AudioSource>("Sound").isPlaying);
		Game.Wait(2.7f);
		Assert.True(boss);
		Game.Wait(0.3f);
		Assert.False(boss);
	}

	[Fact]
	public void Gun2KillsABossInOneHit()
	{
		Begin("levelcomplited=1 gun=2");
		Game.Tap("Level1");
		var animator = Game.Find<Animator>("Enemy");
		Game.Fly("Enemy");
		Assert.Equal(1, animator.GetInteger("death"));
		Assert.Equal(1, bossdead.boss);
	}

	/// <summary>
	/// With gun 0 an Enemy_SOldier2 needs two single hits, so the first Kill call counts nothing. A
	/// hit on soldier2 shows "Out Of Range" and kills nothing, and within a second the message
	/// clears while Killed shows 1.
	/// </summary>
	[Fact]
	public void SoldiersWithGun0()
	{
		Begin("levelcomplited=8 gun=0");
		Game.Tap("Level8");
		Kill("Enemy_SOldier2", 1, 1);
		Assert.Equal(0, change_death.killed);
		Kill("Enemy_SOldier2", 1, 1);
		Assert.Equal(1, change_death.killed);
		Assert.True(Game.Fly("soldier2"));
		Assert.Equal("Out Of Range", Text("Range"));
		Assert.Equal(0, death_change.killed);
		Game.Wait(1);
		Assert.Equal("", Text("Range"));
		Assert.Equal("1", Text("Killed"));
	}

	/// <summary>
	/// With gun 2 each kind dies in one hit and both kills add up on Killed; a pause restart must
	/// put the count back to 0.
	/// </summary>
	[Fact]
	public void SoldiersWithGun2DieInOneHitAndCount()
	{
		Begin("levelcomplited=8 gun=2");
		Game.Tap("Level8");
		Kill("soldier2", 1, 1);
		Kill("Enemy_SOldier2", 1, 1);
		Assert.Equal(1, death_change.killed);
		Assert.Equal(1, change_death.killed);
		Assert.Equal("2", Text("Killed"));
		Game.Tap("Pause");
		Game.Tap("RestartPause");
		Assert.Equal("0", Text("Killed"));
	}

	/// <summary>
	/// Without tapping a level: the way flags flip between 3 and 11 seconds, the soldier passes x =
	/// 445, and after 51 seconds AIAgent hands over to changetarget, which must close more than 3
	/// units on the target in 2 seconds.
	/// </summary>
	[Fact]
	public void EnemyAIPatrolsAndHandsOver()
	{
		Begin();
		var soldier = Game.Find("Soldier").transform;
		Game.Wait(3);
		Assert.Equal(1, PlayerPrefs.GetInt("way"));
		Assert.Equal(0, PlayerPrefs.GetInt("way1"));
		Game.Wait(8);
		Assert.Equal(0, PlayerPrefs.GetInt("way"));
		Assert.Equal(1, PlayerPrefs.GetInt("way1"));
		Assert.True(soldier.position.x > 445);
		Assert.True(Game.Find<AIAgent>("Soldier").enabled);
		Game.Wait(40);
		Assert.False(Game.Find<AIAgent>("Soldier").enabled);
		Assert.True(Game.Find<changetarget>("Soldier").enabled);
		var target = Game.Find("target").transform.position;
		float before = Vector3.Distance(soldier.position, target);
		Game.Wait(2);
		Assert.True(Vector3.Distance(soldier.position, target) < before - 3);
		Vector3 toPlayer = Game.Find("Player").transform.position - soldier.position;
		// Atan2(x, z) gives the heading from +z toward +x; in degrees and moved into 0 to 360 it
		// must match the soldier's yaw within half a degree. A player straight along +x gives 90.
		Assert.InRange((Math.Atan2(toPlayer.x, toPlayer.z) * 180 / Math.PI + 360) % 360 - soldier.eulerAngles.y, -0.5, 0.5);
	}

	/// <summary>
	/// At 90 seconds helirun still runs; by 95 the height is between 98 and 100 and helirun2 has
	/// taken over; 90 seconds later the height is between 11 and 16 and helirun is back. The rotor
	/// must have turned.
	/// </summary>
	[Fact]
	public void HelicopterClimbsAndDescendsWithTurningRotors()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		var heli = Game.Find("HelicopterPrefab");
		var rotor = Game.Find("Rotor").transform;
		var spin = rotor.rotation;
		Game.Wait(90);
		Assert.True(heli.GetComponent<helirun>().enabled);
		Game.Wait(5);
		Assert.InRange(heli.transform.position.y, 98, 100);
		Assert.False(heli.GetComponent<helirun>().enabled);
		Assert.True(heli.GetComponent<helirun2>().enabled);
		Game.Wait(90);
		Assert.InRange(heli.transform.position.y, 11, 16);
		Assert.True(heli.GetComponent<helirun>().enabled);
		Assert.False(heli.GetComponent<helirun2>().enabled);
		Assert.NotEqual(spin, rotor.rotation);
	}

	/// <summary>
	/// After a shot at "target" the camera must be within a tenth of its starting distance to a
	/// point 3 units above the bullet, pitched 10 degrees more than the bullet. The hand-made "New
	/// Game Object" must be removed.
	/// </summary>
	[Fact]
	public void FollowCameraClosesOnTheBullet()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		new GameObject("New Game Object");
		var cam = Game.Find("BuletFolowCam").transform;
		Game.Fly("target");
		var bullet = Game.Find("Bullet").transform;
		float before = Vector3.Distance(cam.position, bullet.position + Vector3.up * 3);
		Game.Wait(2);
		Assert.True(Vector3.Distance(cam.position, bullet.position + Vector3.up * 3) < before / 10);
		Assert.Equal(bullet.eulerAngles.x + 10, cam.eulerAngles.x, 2);
		Assert.Equal(0, Count("New Game Object"));
	}

	/// <summary>
	/// 30 decals a second, all at height 0; with the camera turned 30 degrees up its ray misses the
	/// plane, so no more appear.
	/// </summary>
	[Fact]
	public void DecalsWhereTheRayMeetsAPlane()
	{
		Begin();
		int before = Count("Decal(Clone)");
		Game.Wait(1);
		Assert.Equal(before + 30, Count("Decal(Clone)"));
		Assert.All(Host.Objects.Where(g => g.name == "Decal(Clone)"), d => Assert.Equal(0, d.transform.position.y, 3));
		Game.Find("NormalCam").transform.rotation = Quaternion.Euler(-30, 0, 0);
		Game.Wait(1);
		Assert.Equal(before + 30, Count("Decal(Clone)"));
	}

	/// <summary>
	/// The first explosion must come between 1.9 and 2.1 seconds and the second by 5.1, each inside
	/// the x and z bounds below.
	/// </summary>
	[Fact]
	public void ExplosionsAt2SecondsThenEvery3()
	{
		Begin();
		Game.Wait(1.9f);
		Assert.Equal(0, Count("explosion_2(Clone)"));
		Game.Wait(0.2f);
		Assert.Equal(1, Count("explosion_2(Clone)"));
		Game.Wait(3);
		Assert.Equal(2, Count("explosion_2(Clone)"));
		Assert.All(Host.Objects.Where(g => g.name == "explosion_2(Clone)"), e => {
			Assert.InRange(e.transform.position.x, 256.1f, 371.9f);
			Assert.InRange(e.transform.position.z, 90.7f, 143.4f);
		});
	}

	/// <summary>
	/// Muzzle renderer and light are both off before a shot, on after Fire, and off again a second
	/// later.
	/// </summary>
	[Fact]
	public void FireFlashesTheMuzzleForASecond()
	{
		Begin("levelcomplited=1");
		Game.Tap("Level1");
		Assert.False(Game.Find<Renderer>("Muzzle").enabled);
		Game.Tap("Fire");
		Assert.True(Game.Find<Renderer>("Muzzle").enabled);
		Assert.True(Game.Find<Light>("Muzzle").enabled);
		Game.Wait(1);
		Assert.False(Game.Find<Renderer>("Muzzle").enabled);
		Assert.False(Game.Find<Light>("Muzzle").enabled);
	}

	/// <summary>
	/// Enemylk starts past z = 100, and after 50 seconds Clamp rounds to z = 105.
	/// </summary>
	[Fact]
	public void SceneMoversMove()
	{
		Begin();
		Assert.True(Game.Find("Enemylk").transform.position.z > 100);
		Game.Wait(50);
		Assert.Equal(105, Game.Find("Clamp").transform.position.z, 0);
	}

	/// <summary>
	/// Background is expected at 1280 by 720 and ScaledButton at 240 by 120.
	/// </summary>
	[Fact]
	public void UIScalesToItsParent()
	{
		Begin();
		var bg = Game.Find<RectTransform>("Background").sizeDelta;
		var bt = Game.Find<RectTransform>("ScaledButton").sizeDelta;
		Assert.Equal(1280, bg.x);
		Assert.Equal(720, bg.y);
		Assert.Equal(240, bt.x, 3);
		Assert.Equal(120, bt.y, 3);
	}

	[Fact]
	public void AdsAreRequestedAndShown()
	{
		string start = Printed(() => Begin());
		// Splitting on a message gives one more piece than its number of occurrences, hence the
		// minus one: two banners and two interstitials are loaded at start.
		Assert.Equal(2, start.Split("HandleAdLoaded event received.").Length - 1);
		Assert.Equal(2, start.Split("HandleInterstitialLoaded event received.").Length - 1);
		// The top banner is the second newest BannerView and the bottom one the newest, both made
		// during Begin.
		var top = BannerView.All[BannerView.All.Count - 2];
		var bottom = BannerView.All.Last();
		Game.Tap("ShowBanner");
		Game.Tap("ShowBannerBottom");
		Assert.True(top.Shown && bottom.Shown);
		Game.Tap("HideBanner");
		Game.Tap("HideBannerBottom");
		Assert.False(top.Shown || bottom.Shown);
		// Each interstitial shows once and is requested again when closed.
		foreach (string ad in new[] { "ShowInterstitial", "ShowInterstitialVideo", "ShowInterstitial", "ShowInterstitialVideo" })
			Assert.Contains("HandleInterstitialOpened", Printed(() => Game.Tap(ad)));
	}

	/// <summary>
	/// Level1 takes one boss and 8 soldiers, then Level2 is won through Next; after a quit and a
	/// new start from the same file only Level1 and Level2 are open.
	/// </summary>
	[Fact]
	public void ProgressIsKeptAcrossAQuit()
	{
		string prefs = Begin("levelcomplited=1");
		Game.Tap("Level1");
		Kill("Enemy", 1);
		Kill("Enemy_SOldier2", 8);
		Game.Tap("Next");
		WinLevel2();
		Host.Quit();
		Game.Start(prefs);
		Assert.True(Interactable("Level2"));
		Assert.False(Interactable("Level3"));
	}

	/// <summary>
	/// With 11 saved, Next on a win screen turned on by hand is expected to store level 11 and
	/// close it; with 12 saved, Level12 opens and a pause restart brings health back to 100.
	/// </summary>
	[Fact]
	public void Level12CasesCloseTheWinScreenAndResetTheBoard()
	{
		Begin("levelcomplited=11");
		Game.Find("LevelComplete").SetActive(true);
		Assert.True(Game.Tap("Next"));
		Assert.Equal(11, PlayerPrefs.GetInt("level"));
		Assert.False(On("LevelComplete"));

		Begin("levelcomplited=12");
		Game.Tap("Level12");
		Game.Shot();
		Game.Tap("Pause");
		Game.Tap("RestartPause");
		Assert.Equal("100", Text("Health"));
	}
}
