// Stand-in for the game engine (UnityEngine): objects, components and the behaviour base class.
// Only the members that src/, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		internal virtual bool Alive { get { return !destroyed; } }

		internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || !o.Alive; }

		// The engine's null rule: a destroyed object equals null and is false.
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : IsNull(this) && o == null; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj) { Destroy(obj, 0); }
		public static void Destroy(Object obj, float t) { Host.Destroy(obj, t); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Host.Clone(original, position, rotation); }
		public static void DontDestroyOnLoad(Object target) { Host.kept.Add(target as GameObject ?? ((Component)target).gameObject); }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool self = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool withTransform)
		{
			this.name = name;
			if (withTransform) {
				transform = AddComponent<Transform>();
				Host.scene.Add(this);
			}
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return self; } }
		public bool activeInHierarchy { get { return self && (IsNull(transform.parent) || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// Only sets the flag: unlike Unity, turning the object off or on calls no OnDisable or
		/// OnEnable on its behaviours.
		/// </summary>
		public void SetActive(bool value) { self = value; }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) {
				if (c is T t && !c.destroyed) return t;
			}
			return default(T);
		}

		internal static IEnumerable<GameObject> Live()
		{
			return Host.scene.Where(g => g.Alive && g.activeInHierarchy);
		}
		/// <summary>
		/// Matches the whole name only, whereas Unity's GameObject.Find also takes a path of names
		/// split by slashes.
		/// </summary>
		public static GameObject Find(string name) { return Live().FirstOrDefault(g => g.name == name); }
		/// <summary>
		/// A tag that no object carries gives null here, and an empty array from
		/// FindGameObjectsWithTag; Unity throws when the tag is not defined in its tag list.
		/// </summary>
		public static GameObject FindWithTag(string tag) { return Live().FirstOrDefault(g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Live().Where(g => g.tag == tag).ToArray(); }

		// Calls the method on every behaviour of this object; one that returns IEnumerator runs as a coroutine.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) {
				var m = b.GetType().GetMethod(methodName, Host.Flags);
				if (m == null || b.destroyed) continue;
				object r = Host.Call(b, m, m.GetParameters().Length == 0 ? null : new[] { value });
				if (r is IEnumerator e) b.StartCoroutine(e);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		// The old API's Component.active stands for the object's active state.
		public bool active { get { return gameObject.activeInHierarchy; } set { gameObject.SetActive(value); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		internal override bool Alive { get { return !destroyed && !gameObject.destroyed; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		internal Component Copy() { return (Component)MemberwiseClone(); }
		internal virtual void Cloned() { }
		internal virtual void HostUpdate() { }
	}

	public class Behaviour : Component
	{
		bool on = true;
		public bool enabled
		{
			get { return on; }
			set {
				bool was = on;
				on = value;
				// Only a change to false calls anything here; Unity also calls OnEnable when
				// enabled turns true on an active object.
				if (was && !value && this is MonoBehaviour && gameObject.activeInHierarchy) Host.Invoke(this, "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) { Debug.Log(message); }

		public void StartCoroutine(string methodName)
		{
			var m = GetType().GetMethod(methodName, Host.Flags);
			StartCoroutine((IEnumerator)Host.Call(this, m, null));
		}

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine == null) return;
			var co = new Host.Routine { owner = this, body = routine };
			if (Host.Advance(co)) Host.routines.Add(co);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Host.repeats.Add(new Host.Repeat { owner = this, method = methodName, next = Time.time + time, rate = repeatRate });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		// No parenting of positions here: the local position is the position.
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value.x, value.y, value.z); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Rotate(float xAngle, float yAngle, float zAngle) { rotation = (rotation * Quaternion.Euler(xAngle, yAngle, zAngle)).Normalized(); }
		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}
}
