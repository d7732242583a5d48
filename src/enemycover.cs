/*
 * Each frame, while the object named Enemylk sits on point, moves it a step toward point2.
 */
using UnityEngine;

public class enemycover : MonoBehaviour
{
	public Transform point;
	public Transform point2;
	
	void Start () 
	{

	}

	void Update ()
	{
		Transform enemy = GameObject.Find("Enemylk").transform;
		// Vector3 equality is approximate, so the enemy must be almost exactly on point.
		if(enemy.transform.position == point.transform.position)
		{
			enemy.transform.position = Vector3.MoveTowards(transform.position,point2.position,1 * Time.deltaTime);
		}
	}	
}
