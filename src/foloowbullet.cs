/*
 * Spawns a projectile and makes this object trail behind it along z.
 */
using UnityEngine;

public class foloowbullet : MonoBehaviour 
{
	Transform toFollow;
	bool canFollow;
	public float lerpSpeed; 
	public float distance; 
	public Rigidbody projectile; 

	void SomeFunction()
	{
	// Until this runs, canFollow stays false and Update moves nothing.
	Transform currentPipe = (Instantiate(projectile, transform.position,transform.rotation) as Rigidbody).transform;
			toFollow =currentPipe;
			canFollow = true; 
	}
	
	
	void Update () 
	{
		
		if(canFollow)
		{
			Vector3 targetPos = new Vector3 (toFollow.position.x,toFollow.position.y , toFollow.position.z - distance);
			// The lerp covers deltaTime*lerpSpeed of the remaining gap each frame. At 0.02 s and a
			// lerpSpeed of 5, that is 10 percent.
			transform.position = Vector3.Lerp (transform.position, targetPos,  Time.deltaTime * lerpSpeed);
		}
	}
}
