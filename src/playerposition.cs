/*
 * Places the player at a fixed position and yaw chosen by the saved level number. Pitch and roll
 * stay zero. Home_Bt loads the ChooseLevel scene.
 */
using UnityEngine;

public class playerposition : MonoBehaviour
{
private int level;

public  playerposition()
{}
	
	public void Start()
	{
		level =	PlayerPrefs.GetInt("level");
		// GetInt returns 0 when no level was saved, which selects case 0. Levels outside 0 to 14
		// keep the scene's own placement.
		switch(level)
		{
		case 0:
			transform.position = new Vector3(611.1f,15.9f,87.8f);
			transform.rotation = Quaternion.Euler(0,270,0);
			break;
		
		case 1:
			transform.position = new Vector3(560.5407f,6.226053f,190.6991f);
			transform.rotation = Quaternion.Euler(0,270,0);
		break;
			
		case 2:
			transform.position = new Vector3(491.7511f,7.280199f,-41.31698f);
			transform.rotation = Quaternion.Euler(0,310,0);
			break;
			
		case 3:
			transform.position = new Vector3(552.4f,6.4f,186.8f);
			transform.rotation = Quaternion.Euler(0,310,0);
			break;
			
		case 4:
			transform.position = new Vector3(555.9f,9.119159f,-28.2f);
			transform.rotation = Quaternion.Euler(0,310,0);
			break;
			
		case 5:
			transform.position = new Vector3(240.9f,8.76442f,-31.30001f);
			transform.rotation = Quaternion.Euler(0,0,0);
			break;
			
		case 6:
			transform.position = new Vector3(524.2f,2.599399f,-11.24f);
			transform.rotation = Quaternion.Euler(0,270,0);
			break;
			
		case 7:
			transform.position = new Vector3(550.3f,6.3506f,237.2f);
			transform.rotation = Quaternion.Euler(0,200,0);
			break;
			
		case 8:
			transform.position = new Vector3(209.8467f,6.149308f,-11.04784f);
			transform.rotation = Quaternion.Euler(0,120,0);
			break;
			
		case 9:
			transform.position = new Vector3(583.7f,8.488178f,45.2f);
			transform.rotation = Quaternion.Euler(0,300,0);
			break;
			
		case 10:
			transform.position = new Vector3(441.26f,4.4f,-11.92f);
			transform.rotation = Quaternion.Euler(0,320,0);
			break;
			
		case 11:
			transform.position = new Vector3(563.2f,4.804249f,90.8f);
			transform.rotation = Quaternion.Euler(0,270,0);
			break;
		
		case 12:
			transform.position =  new Vector3(192.6f,11.22f,-48f);
			transform.rotation = 	Quaternion.Euler(0,90,0);
			break;

		case 13:
			transform.position = new Vector3(564.3f,5.1008f,136.54f);
			transform.rotation = Quaternion.Euler(0,270,0);
			break;
			
		case 14:
			transform.position = new Vector3(354.4f,7.084543f,204.5f);
			transform.rotation = Quaternion.Euler(0,140,0);
			break;
		}
	}
	/// <summary>
	/// Meant for a UI button. It leaves the current level for the level selection scene.
	/// </summary>
	public void Home_Bt()
	{
		Application.LoadLevel("ChooseLevel");
	}
}
