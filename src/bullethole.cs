using UnityEngine;

public class bullethole : MonoBehaviour {
	
	#region Public Script Variables
	public GameObject decalHitWall;
	// Distance you want to cast
	public float maxDist = 1000000000f; 
	#endregion
	
	#region Private Script Variables
	/// <summary>
	/// Not used by Update; decals spawn exactly at the hit point.
	/// </summary>
	private float floatInFrontOfWall = 0.00001f;
	#endregion
	
	void Update()
	{
		RaycastHit hit;
		/* Do the ray cast forward and check for an object with a collider
         * within maxDist units. */
		if( Physics.Raycast (transform.position, transform.forward, out hit, maxDist)){
			// Check to make sure the Prefab exists
			if (decalHitWall)
			{
				// Only objects tagged "plane" get a decal. This runs every frame the ray hits, so
				// a new decal appears each frame.
				if(hit.transform.tag== "plane"){
				// Instantiate the Prefab
				Instantiate(decalHitWall, hit.point, Quaternion.identity);

				}
			}
			
		}
	}
}
