using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Put on enemy bullets. Every player hit takes 5 health, sets off the red damage flash and shrinks
/// the health bar.
/// </summary>
public class bulletdestroy : MonoBehaviour {
	public static int health = 100;


	// Update is called once per frame
	public static int dama;
	void Update () {
		// Calling this every frame only schedules the 2-second lifetime destroy again; the first one
		// scheduled removes the bullet.
		Destroy (gameObject, 2);
	}



		
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "player") {
			var damage = GameObject.Find ("Damage");
			Debug.Log("playe");
			dama++;
			health = health - 5;

			if (damage) {
				damage.GetComponent<RawImage> ().enabled = true;
				// Random alpha makes each flash a different strength.
				damage.GetComponent<RawImage> ().color = new Color (1, 1, 1, Random.Range (0.333333f, 0.745098f));
				damage.GetComponent<RawImage> ().StartCoroutine (delay1 ());
			}
			var scrollbar = GameObject.Find ("Scrollbar");
			if(scrollbar){
				scrollbar.GetComponent<Scrollbar>().size-=(0.05f);
			}
			}
	
			
	}

	/// <summary>
	/// Hides the flash after half a second. It runs on the Damage image, since the bullet is destroyed
	/// two seconds after it spawns and may go before the half second is over.
	/// </summary>
	IEnumerator delay1(){
		yield return new WaitForSeconds (0.5f);
		var damage = GameObject.Find ("Damage");
		if (damage) {
			damage.GetComponent<RawImage> ().enabled = false;
		}
	}
}
