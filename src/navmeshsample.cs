/*
 * Patrols a NavMesh agent between waypoint1 and waypoint2, switching legs on z position. The
 * current leg is kept in the PlayerPrefs key "way".
 */
using UnityEngine;

public class navmeshsample : MonoBehaviour 
{
	Transform target;
	Transform target1;
	NavMeshAgent agent;
	
	void Start () 
	{
		agent = GetComponent<NavMeshAgent>();
		PlayerPrefs.SetInt("way",0);
	}
	
	void Update () 
	{
		if(PlayerPrefs.GetInt("way") == 0)
		{
			target = GameObject.Find("waypoint1").transform;
			agent.SetDestination(target.position);
			// The first leg ends once z drops to 141 or below. The second leg ends at 166 or
			// above.
			if(transform.position.z <= 141f)
			{
			PlayerPrefs.SetInt("way",1);
			}
		}
		
		if(PlayerPrefs.GetInt("way") == 1)
		{
			target = GameObject.Find("waypoint2").transform;
			agent.SetDestination(target.position);
			if(transform.position.z >= 166f)
			{
			PlayerPrefs.SetInt("way",0);
			}
		}
	}
	
}
