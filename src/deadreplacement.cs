using UnityEngine;

/// <summary>
/// Removes the corpse replacement 15 seconds after its first frame. Calling Destroy again each
/// frame does not push that time back.
/// </summary>
public class deadreplacement : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		Destroy (gameObject, 15);
		
	}
}
