/*
 * Moves the helicopter down, toward negative z and toward positive x, one unit per second each,
 * while turning it slowly.
 */
using UnityEngine;

public class helirun2 : MonoBehaviour {

	void Start () 
	{
	
	}
	
	void Update () 
	{
		transform.position -= Vector3.up * Time.deltaTime * 1f;
		transform.position -= Vector3.forward * Time.deltaTime * 1f;
		transform.position -= Vector3.left * Time.deltaTime * 1f;
		transform.Rotate(0,-1f * Time.deltaTime,0);
		// Below a height of 12, control passes from this component to helirun.
		if(transform.position.y < 12f)
		{
			GetComponent<helirun2>().enabled = false;
			GetComponent<helirun>().enabled = true;
		}
	}
}
