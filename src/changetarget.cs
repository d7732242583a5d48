using UnityEngine;

/// <summary>
/// Moves toward the object tagged "target" while always facing the player. Both are looked up every
/// frame and throw if no such tag exists.
/// </summary>
public class changetarget : MonoBehaviour {


	private NavMeshAgent nav;
	private Transform target;
	private Transform player;

	// Use this for initialization
	void Start () {
		nav = GetComponent <NavMeshAgent> ();
	}
	
	// Update is called once per frame
	void Update () {
		player = GameObject.FindWithTag("player").transform;
				target = GameObject.FindWithTag ("target").transform;
				nav.SetDestination (target.position);
				transform.LookAt (player);
				}
		
}
