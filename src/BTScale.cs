/*
 * Resizes this UI element every frame to realwidth by realheight, scaled by the smaller of the
 * parent's width/1032 and height/600.
 */
using UnityEngine;

public class BTScale : MonoBehaviour {

    public RectTransform parentsize;

    public float realwidth;

    public float realheight;

    // Update is called once per frame
    void Update () {

        // For example, a 2064x900 parent gives 2 and 1.5, so W is 1.5.
        float W1 = parentsize.rect.width / 1032;
        float W2 = parentsize.rect.height / 600;

        float W = 0;
        if (W1 < W2) {
            W = W1;
        } else {
            W = W2;
        }
    
        gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(realwidth * W, realheight * W);

    }
}
