/*
 * Spins the object about Y at a million degrees per second, times frame time.
 */
using UnityEngine;

public class rotateplane : MonoBehaviour 
{
	void Start () 
	{
	
	}

	void Update () 
	{
		transform.Rotate(0,Time.deltaTime*100*10000,0);
	}
}
