/*
 * Spawns an explosion_2 resource at a random ground position, first after two seconds and then
 * every three.
 */
using UnityEngine;

public class explosion_bomb : MonoBehaviour {
	
	void Start () 
	{
	InvokeRepeating("spawn_explosion" , 2f , 3f );
	}
	
	public void spawn_explosion()
	{
		Vector3 position = new Vector3(Random.Range(371.9f ,256.1f),0,Random.Range(90.7f,143.4f));
		Instantiate(Resources.Load("explosion_2") , position , Quaternion.identity);

	}
}
