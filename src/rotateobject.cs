/*
 * Turns the camera rig by touch drags. Drags that start inside two bottom screen corners are
 * ignored. A second finger can also turn the view while the first is held. Turning slows when the
 * camera's field of view is 30 or 15.
 */
using UnityEngine;
using UnityEngine.UI;

public class rotateobject : MonoBehaviour
{
	private float x;
	private float y;
	public float sensitivityX = 5F;
	public float sensitivityY = 5F;
	public bool invertX;
	public bool invertY;
	private float speed=30;
	private float speed1=25;
	
	public Camera maincamera;
	private bool fire;
	private Rect myRect;
	private Rect myRect1;
	private Event e;
	private Event e1;
	public RawImage indicator;
	public RawImage aim;
	

	void Update () 
	{
		e = Event.current;
		e1 = Event.current;
		
		// Screens at least 720 pixels tall get larger exclusion corners: 200 by 200 bottom right
		// and 500 by 500 bottom left.
		if(Screen.height >= 720 )
		{
			myRect  = new Rect (Screen.width - 200, Screen.height - 200, 200, 200);
			myRect1  = new Rect (0, Screen.height - 500, 500, 500);
		}
		
		else
		{
			myRect1  = new Rect (0, Screen.height - 250, 300, 250);
			myRect  = new Rect (Screen.width - 142, Screen.height - 136, 142, 136);
		}
		if(Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				// Event.current is null outside OnGUI: the touch in GUI coordinates, y from the top.
				Vector2 guiPos = new Vector2(Input.GetTouch(0).position.x, Screen.height - Input.GetTouch(0).position.y);
				if(!myRect.Contains(guiPos) && !myRect1.Contains(guiPos))
				{
					// On level 0 the first valid drag hides the indicator and aim images.
					if(PlayerPrefs.GetInt("level")==0)
					{
					indicator.enabled = false;
					aim.enabled = false;
					}

					Vector2 deltaPos = Input.GetTouch(0).deltaPosition;
					if(maincamera.fieldOfView == 30 || maincamera.fieldOfView == 15)
					{
					speed = 10;
					speed1 = 8;
					}
					else
					{
					speed = 30;
					speed1 = 25;
					}
					deltaPos.y = deltaPos.y * Time.deltaTime;
					deltaPos.x = deltaPos.x * Time.deltaTime;
						// Vertical drag pitches and horizontal drag yaws, in local space. A
						// 20-pixel horizontal move at 0.02 s gives 0.4 times 30, or 12 degrees of
						// yaw, and 4 degrees when zoomed.
						transform.Rotate (-deltaPos.y * speed1 , deltaPos.x * speed , 0);
						float z =transform.rotation.z;

						if(z>= 0)
						{
							z = 0;
						}
				}
			}
		}

		// The second finger's drag skips the corner check and can add to the first finger's turn
		// in the same frame.
		if(Input.touchCount > 1)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				if(Input.GetTouch(1).phase == TouchPhase.Moved)
				{
					Vector2 deltaPos = Input.GetTouch(1).deltaPosition;
					if(maincamera.fieldOfView == 30 || maincamera.fieldOfView == 15)
					{
					speed = 10;
					speed1 = 8;
					}
					else
					{
					speed = 30;
					speed1 = 25;
					}
						deltaPos.y = deltaPos.y * Time.deltaTime;
						deltaPos.x = deltaPos.x * Time.deltaTime;
						transform.Rotate (-deltaPos.y * speed1 , deltaPos.x * speed , 0);
						float z =transform.rotation.z;
						if(z>= 0)
						{
							z = 0;
						}
				}
			}
		}
	}
}
