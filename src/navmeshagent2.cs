/*
 * Patrols a NavMesh agent between waypoint4 and waypoint3. The current leg is kept in the
 * PlayerPrefs key "way1".
 */
using UnityEngine;

public class navmeshagent2 : MonoBehaviour 
{
	Transform target;
	Transform target1;
	NavMeshAgent agent;
	
void Start () 
{
	agent = GetComponent<NavMeshAgent>();
	// Resetting the key at start makes every run begin on the waypoint4 leg.
	PlayerPrefs.SetInt("way1",0);
}

void Update () 
{
	if(PlayerPrefs.GetInt("way1") == 0)
	{
		target = GameObject.Find("waypoint4").transform;
		agent.SetDestination(target.position);
		if(transform.position.z >= 90f)
		{
			// The second block below runs in the same frame, so the agent retargets at once.
			PlayerPrefs.SetInt("way1",1);
		}
	}
	
	if(PlayerPrefs.GetInt("way1") == 1)
	{
		target = GameObject.Find("waypoint3").transform;
		agent.SetDestination(target.position);
		if(transform.position.z <= 45f)
		{
			PlayerPrefs.SetInt("way1",0);
		}
	}
}

}
