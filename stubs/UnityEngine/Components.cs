// Stand-in for the game engine (UnityEngine): the built-in components, physics and navigation the
// scripts use. Nothing is drawn or heard; each keeps the state the scripts set and read.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour { public float fieldOfView = 60; }
	public class Light : Behaviour { }
	public class Renderer : Behaviour { }
	public class Canvas : Behaviour { }
	public class Collider : Behaviour { }
	public class Rigidbody : Component { }

	/// <summary>An axis-aligned box of the given size at its object's position.</summary>
	public class BoxCollider : Collider { public Vector3 size = new Vector3(1, 1, 1); }

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class RectTransform : Component
	{
		public Vector2 sizeDelta;
		public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }
	}

	public class Animator : Behaviour
	{
		Dictionary<string, int> ints = new Dictionary<string, int>();
		public void SetInteger(string name, int value) { ints[name] = value; }
		public int GetInteger(string name) { return ints.TryGetValue(name, out int v) ? v : 0; }
		internal override void Cloned() { ints = new Dictionary<string, int>(ints); }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	/// <summary>No mesh: the agent goes straight toward its destination at its speed each frame.</summary>
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		Vector3? destination;
		public bool SetDestination(Vector3 target) { destination = target; return true; }
		internal override void HostUpdate()
		{
			if (destination.HasValue) transform.position = Vector3.MoveTowards(transform.position, destination.Value, speed * Time.deltaTime);
		}
	}

	public class Collision
	{
		public GameObject gameObject;
		public Collision(GameObject other) { gameObject = other; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Transform transform;
	}

	public static class Physics
	{
		// The nearest enabled box the ray enters within maxDistance; a box holding the origin is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction * (1 / direction.magnitude);
			float best = maxDistance;
			bool hit = false;
			foreach (GameObject g in GameObject.Live()) {
				foreach (BoxCollider box in g.components.OfType<BoxCollider>().Where(b => b.enabled)) {
					float near = Entry(origin, d, g.transform.position, box.size);
					if (near > 0 && near <= best) {
						best = near;
						hit = true;
						hitInfo.point = origin + d * near;
						hitInfo.transform = g.transform;
					}
				}
			}
			return hit;
		}

		static float Entry(Vector3 o, Vector3 d, Vector3 c, Vector3 size)
		{
			float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z }, cc = { c.x, c.y, c.z }, hh = { size.x / 2, size.y / 2, size.z / 2 };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++) {
				float lo = cc[i] - hh[i], hi = cc[i] + hh[i];
				if (dd[i] == 0) {
					if (oo[i] < lo || oo[i] > hi) return -1;
					continue;
				}
				float t1 = (lo - oo[i]) / dd[i], t2 = (hi - oo[i]) / dd[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? near : -1;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}
}
