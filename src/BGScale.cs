using UnityEngine;

public class BGScale : MonoBehaviour {



    public RectTransform parentsize;

	// Update is called once per frame
	void Update () {

        // Each frame, matches this rect's size to parentsize's full width and height.
        gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(parentsize.rect.width, parentsize.rect.height);

    }
}
