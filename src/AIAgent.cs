/*
 * Patrols a NavMeshAgent around the waypoints array and hands control to the ct component once an
 * object tagged player comes within 100 units. Every frame, Update starts another waitdelay
 * coroutine. Each one calls Patrolling after a random wait of 0 to 9 whole seconds, so many patrol
 * calls overlap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UnityEngine.NavMeshAgent))]
public class AIAgent : MonoBehaviour {

	// Navigation Component Ref
	private UnityEngine.NavMeshAgent nav;

	// WayPoint stuff
	private bool doUpdate;
	public float patrolSpeed = 2.0f;
	public Transform[] waypoints;
	private int curWaypoint;
	private int maxWaypoint;
	public float minWaypointDistance = 0.1f;

	// Player stuff
	private int safeDist=100;
	private float currentDist;
	private Transform player;
	private Transform target;
	public AIAgent ai;
	public changetarget ct;

	void Awake () {
		nav = GetComponent<UnityEngine.NavMeshAgent>();
		// Patrolling begins at a random waypoint, and maxWaypoint marks the index where it wraps
		// back to 0.
		curWaypoint = Random.Range (0, waypoints.Length);
		maxWaypoint = waypoints.Length - 1;
		doUpdate = true;
	}

	// Update is called once per frame
	void Update () {
		StartCoroutine ("waitdelay");
		player = GameObject.FindWithTag ("player").transform;

		currentDist = Vector3.Distance (transform.position, player.position);
		if (currentDist < safeDist) {
			ct.enabled = true;
			ai.enabled = false;
		}
	}

	public void Patrolling() {

		nav.speed = patrolSpeed;

		Vector3 distance = transform.position;
		distance.y = 0.0f;
		Vector3 waypointCurrent = waypoints [curWaypoint].position;
		waypointCurrent.y = 0.0f;

		// Both heights are zeroed first, so a waypoint above or below the agent still counts as
		// reached.
		if (Vector3.Distance(distance, waypointCurrent)<= minWaypointDistance) {
			if (curWaypoint == maxWaypoint) {
				curWaypoint = 0;
			} else {
				curWaypoint++;
			}
		}
		if (doUpdate) {
			nav.SetDestination (waypoints [curWaypoint].position);
		}
	}

	public IEnumerator waitdelay() {
		yield return new WaitForSeconds (Random.Range(0,10));
		Patrolling ();
	}

	/// <summary>
	/// Disabling a component does not stop its running coroutines, so this flag keeps pending
	/// waitdelay calls from setting new destinations.
	/// </summary>
	private void OnDisable() {
		doUpdate = false;
	}

}
