/*
 * Handles a player bullet hitting this enemy. With the saved gun value at 2, the hit counts as a
 * kill, plays the death animation and removes the enemy three seconds later. With any other gun
 * value, the scene's Range text shows "Out Of Range" for one second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class death_change : MonoBehaviour 
{
	public Animator animator;
	private Transform disablecol;
	/// <summary>
	/// This is static, so it totals kills across every enemy that carries this script.
	/// </summary>
	public static int killed;

	void Start() 
	{
		animator = animator.GetComponent<Animator>();
		GameObject go = GameObject.Find("Range");
		if(go)
		{
			go.GetComponent<Text>().text = string.Empty;
		}
	}
	
	void OnCollisionEnter(Collision col)
	{
		if(PlayerPrefs.GetInt("gun") ==2)
		{
			if (col.gameObject.tag == "playerbullet")
			{
				// Turning off the collider keeps further bullets from hitting this enemy again
				// during the three-second wait.
				collider.enabled = false;
				Destroy(col.gameObject);
				killed++;
				Debug.Log("mar gya");
				//Play the enemy death animation here
				animator.SetInteger("death", 1);
				StartCoroutine("destroyAfterAnim");
			}
		}
		
		else
		if (col.gameObject.tag == "playerbullet")
		{
			GameObject go = GameObject.Find("Range");
			go.GetComponent<Text>().text = "Out Of Range";
			StartCoroutine("rangewait");
		}
	}
	public IEnumerator destroyAfterAnim() 
	{
		yield return new WaitForSeconds(3);
		Destroy(gameObject);
	}

	public IEnumerator destroyAfterAnim1() 
	{
		yield return new WaitForSeconds(5);
	}

	public IEnumerator rangewait() 
	{
		// The Range object is looked up before the wait, so the text is cleared on that same
		// object one second later.
		GameObject go = GameObject.Find("Range");
		yield return new WaitForSeconds(1);
		go.GetComponent<Text>().text = string.Empty;
	}
}
