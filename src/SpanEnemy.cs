/*
 * Populates a scene with enemies for a numbered stage by cloning prefabs looked up by name through
 * Resources.Load, so each named asset must sit in a Resources folder. Each spawnLevelN method is
 * static and stands alone. It places a helicopter and a set of fixed-position units at hard-coded
 * world coordinates with no rotation. It then scatters a counted batch of Enemy_SOldier2 clones at
 * random points inside a rectangle on the X–Z plane. Later stages add fixed units and, from stage
 * four on, widen that rectangle, while the random count varies between 10 and 18. No method keeps
 * references to what it creates or removes earlier spawns, so calling one twice doubles the
 * enemies in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Derives from MonoBehaviour so it can sit on a GameObject, but the spawn methods are static. They
/// are called through the class name and use the static Instantiate inherited from Unity's Object
/// base, so they need no instance of this component in the scene.
/// </summary>
public class SpanEnemy : MonoBehaviour {

	/// <summary>
	/// Instance field that the static spawn methods cannot read; the stage is chosen by which
	/// spawnLevelN method is called, not by this value.
	/// </summary>
	private int level;
	/// <summary>
	/// Public, so Unity serializes it and shows it in the Inspector. The static methods below
	/// cannot reach it and load their prefabs by name instead.
	/// </summary>
	public GameObject enmy;
	 
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Stage one spawns one Enemy, one helicopter and ten random Enemy_SOldier2, twelve objects in
	/// all. Unlike later stages it creates the Enemy before the helicopter; that order only decides
	/// which clone is made first during this single call.
	/// </summary>
	public static void spawnLevel1(){

		// Resources.Load returns null when no asset with this name exists, and Instantiate then
		// throws. That stops this method, so every spawn after the failing one is skipped.
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		// The helicopter position (274.2, 6.3, 82.6) is the same in every stage, as is the Enemy
		// at (215.95, 4.07, 163.29).
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		
		// Each pass draws a fresh random X and Z, so clones can land close to or on top of each
		// other; nothing here checks spacing.
		for (int i = 0; i < 10; i++) 
		{
			// Random.Range with float bounds includes both ends, so X lies in 222.5–400 and Z in
			// -67.9–252.69, while Y is fixed at 4.5 for every clone. For example, a draw halfway
			// along each axis gives (311.25, 4.5, 92.395).
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 400f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}


	}

	/// <summary>
	/// Stage two adds a second fixed Enemy at (364.83, 4.1, 25.05) and twelve random soldiers: 1 +
	/// 2 + 12 = 15 objects.
	/// </summary>
	public static void spawnLevel2(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);

		

		// Same rectangle as stage one; only the count rises from 10 to 12.
		for (int i = 0; i < 12; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 400f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);

		}
		
		
	}

	/// <summary>
	/// Stage three adds a third fixed Enemy, placed at Y 9.1 rather than about 4, and raises the
	/// random batch to 13: 1 + 3 + 13 = 17 objects.
	/// </summary>
	public static void spawnLevel3(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		
		for (int i = 0; i < 13; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 400f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}

	/// <summary>
	/// Stage four adds a fourth fixed Enemy and keeps 13 random soldiers, for 18 objects, but the
	/// loop below widens the X range.
	/// </summary>
	public static void spawnLevel4(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 13; i++) 
		{
			// The upper X bound grows from 400 to 521, so the rectangle is 298.5 units wide
			// instead of 177.5. This wider range is used by every stage from here to fifteen.
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}

	/// <summary>
	/// Stage five keeps the fixed layout of stage four and raises the random batch to 14.
	/// </summary>
	public static void spawnLevel5(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 14; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Stage six keeps the same fixed layout with 15 random soldiers: 1 + 4 + 15 = 20 objects.
	/// </summary>
	public static void spawnLevel6(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 15; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	
	/// <summary>
	/// Stage seven introduces the soldier2 prefab, a separate asset from Enemy_SOldier2. It is
	/// placed at one of three fixed spots, all with Y above 23 rather than the 4.5 used for random
	/// clones, and later stages reuse them. The random batch drops back to 14.
	/// </summary>
	public static void spawnLevel7(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		
		for (int i = 0; i < 14; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Stage eight moves the soldier2 clone to (522.65, 23.57, 1.45) and raises the random batch to
	/// 16: 1 + 1 + 4 + 16 = 22 objects.
	/// </summary>
	public static void spawnLevel8(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 16; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Stage nine uses the third soldier2 spot, (223.94, 27.93, 14.85), with 15 random soldiers.
	/// </summary>
	public static void spawnLevel9(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);
		
		
		for (int i = 0; i < 15; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Stages ten to twelve each place two soldier2 clones, pairing the three spots in turn; this
	/// one uses the spots from stages seven and eight.
	/// </summary>
	public static void spawnLevel10(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		

		
		
		for (int i = 0; i < 14; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Pairs the soldier2 spots from stages eight and nine.
	/// </summary>
	public static void spawnLevel11(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);

		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		

		
		
		for (int i = 0; i < 15; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Pairs the soldier2 spots from stages seven and nine.
	/// </summary>
	public static void spawnLevel12(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 15; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Stages thirteen to fifteen fill all three soldier2 spots and differ only in the random batch
	/// size: 14, then 15, then 18.
	/// </summary>
	public static void spawnLevel13(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);
		
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 14; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Identical to stage thirteen apart from one more random soldier.
	/// </summary>
	public static void spawnLevel14(){
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);
		
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		for (int i = 0; i < 15; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
	/// <summary>
	/// Largest stage: 1 helicopter + 3 soldier2 + 4 Enemy + 18 random soldiers = 26 objects, all
	/// created before the method returns.
	/// </summary>
	public static void spawnLevel15(){
		
		
		
		Instantiate(Resources.Load ("HelicopterPrefab"), new Vector3(274.2f, 6.3f, 82.6f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(548.61f, 27.48f, 137.76f), Quaternion.identity);
		Instantiate(Resources.Load ("soldier2"), new Vector3(522.65f, 23.57f, 1.45f), Quaternion.identity);
		
		Instantiate(Resources.Load ("soldier2"), new Vector3(223.94f, 27.93f, 14.85f), Quaternion.identity);
		
		
		Instantiate(Resources.Load ("Enemy"), new Vector3(215.95f, 4.07f, 163.29f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(364.83f, 4.1f, 25.05f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(334.9f, 9.1f, 226.5f), Quaternion.identity);
		Instantiate(Resources.Load ("Enemy"), new Vector3(156.2f, 4.1f, 163.3f), Quaternion.identity);
		
		
		// The loop bound alone sets the random count. All 18 share the rectangle X 222.5–521, Z
		// -67.9–252.69 at Y 4.5.
		for (int i = 0; i < 18; i++) 
		{
			Vector3 position = new Vector3(UnityEngine.Random.Range(222.5f, 521f), 4.5f, UnityEngine.Random.Range(-67.9f, 252.69f));
			Instantiate(Resources.Load ("Enemy_SOldier2"), position, Quaternion.identity);
			
		}
		
	}
}
