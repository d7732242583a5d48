/*
 * Handles an enemy being hit by player bullets. Saved gun 2 kills on the first hit; other guns
 * need two, and the first hit sets the beforedeath and default animator values. A kill disables
 * the collider, destroys the bullet, raises the static killed counter and destroys the enemy three
 * seconds after the death animation starts.
 */
using UnityEngine;
using System.Collections;

public class change_death : MonoBehaviour {


	public Animator animator;
	private Transform disablecol;

	/// <summary>
	/// Static counter reset by board.Start and added into board's kill total.
	/// </summary>
	public static int killed;


	int enemyhealth = 2 ;
	// Use this for initialization
	void Start () {
		animator = animator.GetComponent<Animator> ();

	}


	void OnCollisionEnter (Collision col){
		if (PlayerPrefs.GetInt ("gun") == 2) {
			if (col.gameObject.tag == "playerbullet") {
				gameObject.collider.enabled = false;
				Destroy (col.gameObject);
				killed ++;
				Debug.Log ("mar gya");
				
				animator.SetInteger ("death", 1);

				StartCoroutine("destroyAfterAnim");
				
			}
			
		} else {
			if (col.gameObject.tag == "playerbullet") {
				enemyhealth--;
				if (enemyhealth == 1) {
					
					animator.SetInteger ("beforedeath", 1);
					StartCoroutine ("destroyAfterAnim1");
					animator.SetInteger ("default",1);
				}
				if (enemyhealth == 0) {
					
					gameObject.collider.enabled = false;
					Destroy (col.gameObject);
					killed++;
					Debug.Log ("mar gya");
					
					animator.SetInteger ("death", 1);

					StartCoroutine ("destroyAfterAnim");
				
			}
			
		}
		}
	}


	public IEnumerator destroyAfterAnim(){
		

		yield return new WaitForSeconds (3);
		Destroy (gameObject);
	}

	/// <summary>
	/// Only waits five seconds; nothing follows the wait, so starting it has no further effect on
	/// the enemy.
	/// </summary>
	public IEnumerator destroyAfterAnim1(){
		yield return new WaitForSeconds (5);

	}

}
