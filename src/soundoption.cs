using UnityEngine;

/// <summary>
/// Sits on the "Sound" object; bossdead calls enemydied when a boss falls.
/// </summary>
public class soundoption : MonoBehaviour {

	public AudioSource enemydeath;

	public void enemydied () {
		enemydeath.Play ();
	}
}
