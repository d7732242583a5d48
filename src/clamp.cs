using UnityEngine;


public class clamp : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void LateUpdate () {

		// Slides from z 132 to z 78 over 100 seconds of game time (t = Time.time * 0.01), then
		// stays at 78 because Lerp clamps.
		transform.position = new Vector3(397,0, Mathf.Lerp(132,78, Time.time * 0.01f));
	
	
}
}
