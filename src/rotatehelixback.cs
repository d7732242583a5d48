using UnityEngine;

public class rotatehelixback : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Spins about local X at 100 million degrees per second.
        transform.Rotate(-Time.deltaTime * 100 * 1000000, 0, 0);
    }
}
