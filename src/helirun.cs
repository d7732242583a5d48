/*
 * Moves the object one world unit per second up, forward and left while turning it one degree per
 * second. Once it rises above height 100, it disables itself and enables helirun2.
 */
using UnityEngine;

public class helirun : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.position += Vector3.up * Time.deltaTime * 1;
        transform.position += Vector3.forward * Time.deltaTime * 1;
        transform.position += Vector3.left * Time.deltaTime * 1;

        transform.Rotate(0, 1 * Time.deltaTime, 0);

        if (transform.position.y > 100)
        {
            GetComponent<helirun>().enabled = false;
            GetComponent<helirun2>().enabled = true;
        }
    }
}
