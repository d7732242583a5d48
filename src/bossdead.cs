/*
 * Handles a boss being hit by player bullets. With saved gun 2 one hit kills it; with any other
 * gun the second hit does, and the first hit sets the beforedeath and default animator values. A
 * kill raises the static boss counter that board reads, plays the death animation and sound, and
 * destroys the object three seconds later.
 */
using UnityEngine;
using System.Collections;

public class bossdead : MonoBehaviour {

	
	public Animator animator;
	
	int enemyhealth = 2 ;
	public static int boss;
	
	// Use this for initialization
	void Start () {
		animator = animator.GetComponent<Animator> ();
		
	}
	
	
	void OnCollisionEnter (Collision col){

		GameObject sound =  GameObject.Find("Sound");
		soundoption su = sound.GetComponent<soundoption>();

		if (PlayerPrefs.GetInt ("gun") == 2) {
			if (col.gameObject.tag == "playerbullet") {
				// Turning off the collider stops further bullets from counting this boss again
				// during the three-second delay.
				gameObject.collider.enabled = false;
				Destroy (col.gameObject);
				boss ++;
				Debug.Log ("mar gya");
				
				animator.SetInteger ("death", 1);
				su.enemydied();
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
					boss++;
					Debug.Log ("mar gya");
					gameObject.collider.enabled = false;
					
					animator.SetInteger ("death", 1);
					su.enemydied();
					StartCoroutine ("destroyAfterAnim");
				
			}
			
		}
		}
	}
	
	
	public IEnumerator destroyAfterAnim(){
		
		yield return new WaitForSeconds (3);
		Destroy (gameObject);
		
	}
	
	public IEnumerator destroyAfterAnim1(){
		
		yield return new WaitForSeconds (1);
		
	}
}
