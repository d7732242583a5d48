/*
 * Each physics step moves this object 5% of the way toward a point 3 units above Bullet(Clone),
 * copies the bullet's rotation with 10 degrees added to x, and destroys any object named New Game
 * Object.
 */
using UnityEngine;

public class FollowBulet : MonoBehaviour {


	private GameObject target;
	private Vector3 offset;

	void  FixedUpdate () {
		target = GameObject.Find ("Bullet(Clone)");
		if (target) {
			offset.y = 3.0f;
			Vector3 newPosition = target.transform.position;
			transform.position = Vector3.Lerp (transform.position, newPosition + offset, 5.0f * 0.01F); 
			transform.eulerAngles = new Vector3 (target.transform.eulerAngles.x + 10.0f, target.transform.eulerAngles.y, target.transform.eulerAngles.z);
		}

		GameObject arankAuto = GameObject.Find ("New Game Object");
		if (arankAuto) {
			Destroy (arankAuto.gameObject);
		}
		
	}
}
