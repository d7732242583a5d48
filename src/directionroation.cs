/*
 * Sets this object's starting rotation from the saved level number. Pitch and roll stay fixed and
 * only the yaw changes. Levels outside 0 to 14 leave the rotation as it was.
 */
using UnityEngine;

public class directionroation : MonoBehaviour 
{
	private int level ;
	
	public void Start()
	{
		level =	PlayerPrefs.GetInt("level");
		// PlayerPrefs.GetInt returns 0 when "level" was never saved, so that case falls to level
		// 0.
		switch(level)
		{
		case 0:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
		
		case 1:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
		break;
			
		case 2:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 3:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 4:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 5:
			// A yaw of 400 degrees gives the same orientation as 40 degrees.
			transform.rotation = Quaternion.Euler(17.61314f,400f,5.2328f);
			break;
			
		case 6:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 7:
			transform.rotation = Quaternion.Euler(17.61314f,190f,5.2328f);
			break;
			
		case 8:
			transform.rotation = Quaternion.Euler(17.61314f,146.3438f,5.2328f);
			break;
			
		case 9:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 10:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 11:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
		
		case 12:
			// A yaw of 420 degrees wraps to 60 degrees.
			transform.rotation = Quaternion.Euler(17.61314f,420f,5.2328f);
			break;
			
		case 13:
			transform.rotation = Quaternion.Euler(17.61314f,330f,5.2328f);
			break;
			
		case 14:
			// A yaw of 490 degrees wraps to 130 degrees.
			transform.rotation = Quaternion.Euler(17.61314f,490f,5.2328f);
			break;
		}
	}
}
