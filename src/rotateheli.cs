using UnityEngine;

public class rotateheli : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Spins about local Z at 100000 degrees per second of frame time.
        transform.Rotate(0,0,-Time.deltaTime * 100000);
	}
}
