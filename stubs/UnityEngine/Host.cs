// Stand-in for the game engine (UnityEngine): the scene list, the frame loop, coroutines, scene loading,
// PlayerPrefs, Resources, input and the other engine services the scripts call. The host program
// (the example) builds the scene and calls Host.Step for each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static List<GameObject> scene = new List<GameObject>();
		internal static HashSet<GameObject> kept = new HashSet<GameObject>();
		internal static List<Routine> routines = new List<Routine>();
		internal static List<Repeat> repeats = new List<Repeat>();
		static Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		internal static Dictionary<string, Object> resources = new Dictionary<string, Object>();
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static int frame;
		internal static double time;

		internal class Routine { public MonoBehaviour owner; public IEnumerator body; public int after; public double wake; }
		internal class Repeat { public MonoBehaviour owner; public string method; public double next; public float rate; }

		public static string PrefsPath = "playerprefs.txt";

		/// <summary>Every object of the scene, active or not, in the order they were made.</summary>
		public static IEnumerable<GameObject> Objects { get { return scene.Where(g => g.Alive); } }

		/// <summary>Takes an object out of the scene as a prefab that Resources.Load finds by its name.</summary>
		public static GameObject Prefab(GameObject go)
		{
			scene.Remove(go);
			resources[go.name] = go;
			return go;
		}

		/// <summary>Registers the builder that Application.LoadLevel(name) runs.</summary>
		public static void Scene(string name, Action build) { scenes[name] = build; }

		/// <summary>Forgets the scene, the prefabs, the time and the loaded prefs.</summary>
		public static void Reset(string prefsPath)
		{
			foreach (GameObject g in scene) g.destroyed = true;
			scene.Clear(); kept.Clear(); routines.Clear(); repeats.Clear(); doomed.Clear(); resources.Clear(); scenes.Clear();
			frame = 0; time = 0; Time.timeScale = 1; Time.deltaTime = 0;
			PlayerPrefs.values = null;
			PrefsPath = prefsPath;
			Input.touches.Clear();
		}

		/// <summary>One frame of dt seconds: Awake, Start, FixedUpdate, Update, coroutines, LateUpdate; due destroys after Awake and at the end.</summary>
		public static void Step(float dt)
		{
			frame++;
			Time.deltaTime = dt * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours<MonoBehaviour>()) Wake(b);
			Reap();
			foreach (MonoBehaviour b in Behaviours<MonoBehaviour>()) {
				if (b.enabled && !b.started && b.Alive) { b.started = true; Invoke(b, "Start"); }
			}
			Run("FixedUpdate");
			Run("Update");
			foreach (Behaviour b in Behaviours<Behaviour>()) if (b.enabled) b.HostUpdate();
			foreach (Routine co in routines.ToList()) {
				if (!co.owner) routines.Remove(co);
				else if (frame > co.after && time >= co.wake && !Advance(co)) routines.Remove(co);
			}
			foreach (Repeat r in repeats.ToList()) {
				if (!r.owner) repeats.Remove(r);
				else if (time >= r.next) { r.next += r.rate; Invoke(r.owner, r.method); }
			}
			Run("LateUpdate");
			Reap();
		}

		// Removes what is due; also before Start, so what destroys itself in Awake never starts.
		static void Reap()
		{
			foreach (var d in doomed.Where(d => d.Value <= time).ToList()) {
				doomed.Remove(d.Key);
				Remove(d.Key);
			}
		}

		static List<T> Behaviours<T>() where T : Behaviour
		{
			return GameObject.Live().SelectMany(g => g.components.OfType<T>()).ToList();
		}

		static void Wake(MonoBehaviour b)
		{
			if (!b.awoken && b.Alive) { b.awoken = true; Invoke(b, "Awake"); }
		}

		static void Run(string method)
		{
			foreach (MonoBehaviour b in Behaviours<MonoBehaviour>()) {
				if (b.enabled && b.started && b.Alive && b.gameObject.activeInHierarchy) Invoke(b, method);
			}
		}

		internal static void Invoke(Component c, string method)
		{
			var m = c.GetType().GetMethod(method, Flags, null, Type.EmptyTypes, null);
			if (m != null) Call(c, m, null);
		}

		// A script's exception is logged and the frame goes on, as in the engine.
		internal static object Call(object target, MethodInfo m, object[] args)
		{
			try {
				return m.Invoke(target, args);
			} catch (TargetInvocationException e) {
				Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + target.GetType().Name + "." + m.Name + ")");
				return null;
			}
		}

		// Runs a coroutine to its next yield; false once it has ended.
		internal static bool Advance(Routine co)
		{
			bool more;
			try {
				more = co.body.MoveNext();
			} catch (Exception e) {
				Debug.Log(e.GetType().Name + ": " + e.Message);
				return false;
			}
			if (!more) return false;
			co.after = frame;
			co.wake = co.body.Current is WaitForSeconds w ? time + w.seconds : time;
			return true;
		}

		internal static void Destroy(Object obj, float t)
		{
			if (!obj) return;
			double at = time + t;
			if (!doomed.TryGetValue(obj, out double was) || at < was) doomed[obj] = at;
		}

		static void Remove(Object obj)
		{
			if (obj is GameObject g) {
				g.destroyed = true;
				scene.Remove(g);
			} else if (obj is Component c) {
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
		}

		// Copies the object with its components and their fields; references to the original's own
		// parts point at the copy's. The copy is named "NAME(Clone)" and its behaviours wake at once.
		internal static Object Clone(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject from = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(from.name + "(Clone)", false) { tag = from.tag, self = from.self };
			var map = new Dictionary<Object, Object> { { from, copy } };
			foreach (Component c in from.components) {
				var k = c.Copy();
				k.gameObject = copy;
				if (k is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
				k.Cloned();
				map[c] = k;
				copy.components.Add(k);
			}
			foreach (Component k in copy.components) {
				for (Type t = k.GetType(); t != typeof(Object); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(Flags | BindingFlags.DeclaredOnly)) {
						if (f.GetValue(k) is Object o && map.TryGetValue(o, out Object mine)) f.SetValue(k, mine);
					}
				}
			}
			copy.transform = (Transform)map[from.transform];
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			scene.Add(copy);
			if (copy.activeInHierarchy) foreach (MonoBehaviour b in copy.components.OfType<MonoBehaviour>().ToList()) Wake(b);
			return map[original];
		}

		internal static void LoadLevel(string name)
		{
			foreach (GameObject g in scene.Where(g => !kept.Contains(g)).ToList()) Remove(g);
			scenes[name]();
		}

		/// <summary>What the engine does at quit: the prefs are saved.</summary>
		public static void Quit() { PlayerPrefs.Save(); }
	}

	public static class Time
	{
		public static float time { get { return (float)Host.time; } }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>Saved as "key=value" lines in Host.PrefsPath, loaded on first use.</summary>
	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get {
				if (values == null) {
					values = new Dictionary<string, int>();
					if (File.Exists(Host.PrefsPath)) {
						foreach (string line in File.ReadAllLines(Host.PrefsPath)) {
							string[] kv = line.Split('=');
							if (kv.Length == 2 && int.TryParse(kv[1], out int v)) values[kv[0].Trim()] = v;
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void Save() { File.WriteAllLines(Host.PrefsPath, Values.Select(kv => kv.Key + "=" + kv.Value)); }
	}

	public static class Resources
	{
		public static Object Load(string path) { return Host.resources.TryGetValue(path, out Object o) ? o : null; }
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Host.LoadLevel(name); }
		// There is no browser: the address is printed.
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		/// <summary>Set by the host each frame.</summary>
		public static readonly List<Touch> touches = new List<Touch>();
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public sealed class Event
	{
		// Set only while OnGUI runs, and nothing here has OnGUI.
		public static Event current { get { return null; } }
	}
}
