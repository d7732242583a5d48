/*
 * Shows a muzzle flash renderer and light for one second each time shoot runs as a coroutine.
 */
using UnityEngine;
using System.Collections;

public class flashmuzzle : MonoBehaviour
{
	public Renderer muzzleflas;
	public Light muzzlelight;
	
	/// <summary>
	/// Both start hidden, so only shoot makes them visible.
	/// </summary>
	void Start () 
	{
		muzzleflas.enabled =false;
		muzzlelight.enabled = false;
	}

	public IEnumerator shoot()
	{
		muzzleflas.renderer.enabled = true;
		muzzlelight.enabled = true;
		yield return new WaitForSeconds(1);
		muzzleflas.renderer.enabled = false;
		muzzlelight.enabled = false;
	}

	IEnumerator waiy()
	{
		
		yield return new WaitForSeconds(1);
	}

}
