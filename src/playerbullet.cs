/*
 * Removes a player bullet after three seconds or on any collision. A shared count of hits on
 * objects tagged UH destroys the hit object on the fifth hit and spawns a death effect.
 */
using UnityEngine;

public class playerbullet : MonoBehaviour
{
	public static int killed;
	public static int boss;
	public static int helli;
	public GameObject DeadAnim;
	// Update is called once per frame
	void Update () 
	{
		// Each frame schedules the destroy again, so the bullet goes about three seconds after its
		// first frame.
		Destroy(gameObject,3);
	}

	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject)
		{
			Destroy(gameObject);
		}
		
		if (col.gameObject.tag == "Enemy")
		{
		}
		
		if(col.gameObject.tag=="Boss")
		{
		}
		
		if(col.gameObject.tag=="UH")
		{
			// helli is static, so hits from every bullet add to the same count.
			helli ++;
			if(helli>=5)
			{
			Vector3 pos = transform.position;
			// The effect appears at the bullet's x and z but at height 20, pitched 90 degrees back
			// from the bullet.
			pos.y = 20;
			Destroy(col.gameObject);
			transform.position = pos;
			Instantiate(DeadAnim,transform.position,Quaternion.Euler(transform.eulerAngles.x-90,transform.eulerAngles.y,transform.eulerAngles.z));
			helli = 0;
			}
		}
	}
}
