/*
 * Toggles zoom on NormalCam for the gun index stored in PlayerPrefs under "gun", swaps scope
 * textures, and locks the change_gun button while zoomed. BTZoomPressed uses zoomOn to pick the
 * ZoomIn or ZoomOut coroutine. Update re-checks the field of view every frame to keep the button
 * state in step. Start returns the view to 60 degrees and, if gun 1 or 2 is active, falls back to
 * gun 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BTzoom : MonoBehaviour {

    //For the zoom
    private bool zoomOn;
    public Camera BuletFolowCam;

    public Camera NormalCam;
    private float smooth = 5.0f;

    private float tiltAngle = 70.0f;
    public Texture2D scope1,scope2;
    public RawImage MyScope;
    public Button change_gun;

    public GameObject[] gun;
    
    private int j;

    public void Start()
    {

        PlayerPrefs.Save();
        
        BuletFolowCam.enabled = false;
        NormalCam.enabled = true;

        // Puts gun 2 back at the resting position that ZoomOut also restores, undoing the forward
        // shift applied by ZoomIn.
        gun[2].transform.localPosition = new Vector3( -0.042f, -0.74f, - 0.064f);

        // The saved choice is reset along with the active objects, so Update and the coroutines
        // read the same index.
        if (gun[1].activeSelf || gun[2].activeSelf)
        {
            PlayerPrefs.SetInt("gun", 0);
            gun[0].SetActive(true);
            gun[1].SetActive(false);
            gun[2].SetActive(false);
        }

        NormalCam.fieldOfView = 60f;
        MyScope.texture = scope1;
    }

    void Update () {

        // Field of view values are assigned as exact literals, so these equality tests match: 30
        // means gun 0 or 1 is zoomed, and 15 means gun 2 has finished zooming.
        if (PlayerPrefs.GetInt("gun") == 1 || PlayerPrefs.GetInt("gun") == 0)
        {
            if (NormalCam.fieldOfView == 30)
            {
                change_gun.interactable = false;
            }
        }

        if (PlayerPrefs.GetInt("gun") == 2)
        {
            if (NormalCam.fieldOfView == 15)
            {
                change_gun.interactable = false;
            }
            else
            {
                // Only gun 2 is re-enabled here; for guns 0 and 1 the button comes back in
                // ZoomOut.
                change_gun.interactable = true;
            }
        }

    }
    public void BTZoomPressed()
    {

        j = PlayerPrefs.GetInt("carSelected111");

        // Presses are ignored while an object named Bullet(Clone) exists, which is the name
        // Instantiate gives a copy of an object named Bullet.
        GameObject goingBullet = GameObject.Find("Bullet(Clone)");

        if (!goingBullet)
        {
            BuletFolowCam.enabled = false;
            NormalCam.enabled = true;

            // zoomOn flips as soon as the press is handled, so a second press during the gun 2
            // animation starts the opposite coroutine alongside the first.
            if (zoomOn)
            {
                zoomOn = false;
                StartCoroutine("ZoomOut");

            }
            else
            {
                zoomOn = true;
                StartCoroutine("ZoomIn");

            }
        }
    }

    IEnumerator ZoomIn()
    {


        float delay = 0.01f;

        if (PlayerPrefs.GetInt("gun") == 1)
        {
            NormalCam.fieldOfView = 30;
            change_gun.interactable = false;
        }
        if (PlayerPrefs.GetInt("gun") == 0)
        {
            NormalCam.fieldOfView = 30;
            change_gun.interactable = false;
        }
        if (PlayerPrefs.GetInt("gun") == 2)
        {
            // Gun 2 slides forward, then the view narrows from 45 to 15 degrees in six 5 degree
            // steps with 0.01 s pauses, taking at least 0.06 s. scope2 appears only at the end.
            gun[2].transform.localPosition = new Vector3(-0.042f, -0.74f, -0.8f);
            change_gun.interactable = false;
            NormalCam.fieldOfView = 45;
            yield return new WaitForSeconds(delay);
        
            NormalCam.fieldOfView = 40;
            yield return new WaitForSeconds(delay);
        
            NormalCam.fieldOfView = 35;
            yield return new WaitForSeconds(delay);
        
            NormalCam.fieldOfView = 30;
            yield return new WaitForSeconds(delay);
        
            NormalCam.fieldOfView = 25;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 20;
            yield return new WaitForSeconds(delay);
        
            NormalCam.fieldOfView = 15;
            MyScope.texture = scope2;

        }
    }

    IEnumerator ZoomOut()
    {


        float delay = 0.01f;

        if (PlayerPrefs.GetInt("gun") == 2)
        {
            // Reverses the gun 2 zoom: the gun returns to its resting position and the view widens
            // from 15 to 45 in the same steps before scope1 returns. Guns 0 and 1 snap straight
            // back to 60.
            gun[2].transform.localPosition = new Vector3(-0.042f, -0.74f, -0.064f);
            change_gun.interactable = true;
            NormalCam.fieldOfView = 15;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 20;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 25;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 30;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 35;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 40;
            yield return new WaitForSeconds(delay);

            NormalCam.fieldOfView = 45;

            MyScope.texture = scope1;

        }
        if (PlayerPrefs.GetInt("gun") == 1)
        {
            change_gun.interactable = true;
            NormalCam.fieldOfView = 60;
        }
        if (PlayerPrefs.GetInt("gun") == 0)
        {
            change_gun.interactable = true;
            NormalCam.fieldOfView = 60;
        }

    }

    IEnumerator DisplayAds()
    {


        yield return new WaitForSeconds(0.5f);

    }

    public void BT_home()
    {
    }

}
