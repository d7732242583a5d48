/*
 * Runs the in-level HUD and the win and lose checks. Start reads the saved "level" key to decide
 * which aiming images show, then zeroes the static counters that the bullet, enemy and boss
 * scripts change. Each frame, Update copies those counters into the health and kill texts and
 * compares them with a per-level threshold table. When health runs out, it locks the controls,
 * clears every Enemy, UH and Boss object and shows the game-over canvas. When a level's boss and
 * kill thresholds are met, it does the same clearing, shows the completion canvas and saves the
 * next level number; interactable undoes the control lock.
 */
using UnityEngine;
using UnityEngine.UI;

public class board : MonoBehaviour {

	public Text health;
	public Text killed;
	public Text gameover;
	public Text levelcomplited;

	int go;
	/// <summary>
	/// Read again from the saved "level" key on every frame; it selects the case of the switch in
	/// Update.
	/// </summary>
	int level;
	/// <summary>
	/// Sum of the four static kill counters, recomputed each frame; boss kills are part of it.
	/// </summary>
	int killcount;
	/// <summary>
	/// Copy of bossdead.boss taken at the start of each Update and compared with each level's boss
	/// threshold.
	/// </summary>
	int boss;

	/// <summary>
	/// Shown when health drops to 1 or below.
	/// </summary>
	public Canvas overgame;
	/// <summary>
	/// Shown when the current level's boss and kill thresholds are both met.
	/// </summary>
	public Canvas completelevel;

	/// <summary>
	/// Update makes these five buttons non-interactable together on game over or completion, and
	/// interactable re-enables the same five.
	/// </summary>
	public Button fire_bt;
	public Button pause_bt;
	public Button change_button;
	public Button reload_bt;
	public Button zoom_bt;

	/// <summary>
	/// These five images are shown only while the saved level is 0; on any other level Start hides
	/// them.
	/// </summary>
	public RawImage indicator;
	public RawImage indicator2;
	public RawImage chnge_gun;
	public RawImage sight;
	public RawImage aim;

	// Use this for initialization
	public void Start () {



		// PlayerPrefs.GetInt returns 0 for a key that was never set, so a first run is treated as
		// level 0.
		if (PlayerPrefs.GetInt ("level") == 0) {
			indicator.enabled=true;
			indicator2.enabled=true;
			chnge_gun.enabled=true;
			aim.enabled=true;
			sight.enabled=true;
		} else {
			indicator.enabled=false;
			indicator2.enabled=false;
			chnge_gun.enabled=false;
			aim.enabled=false;
			sight.enabled=false;
		}

		Debug.Log (PlayerPrefs.GetInt ("level") + "hii");

		PlayerPrefs.Save ();

		// Static fields keep their values across scene loads, so they are reset here; without this
		// a restart would carry earlier kills and lost health into the new round.
		bulletdestroy.health = 100;
		playerbullet.killed = 0;
		playerbullet.boss = 0;
		change_death.killed = 0;
		death_change.killed = 0;
		bossdead.boss = 0;

		killcount = 0;
		boss = 0;

		// bulletdestroy shrinks this bar by 0.05 for each 5-point hit, so size 1 matches 100
		// health and 20 hits empty it. If no object is named Scrollbar, this step is skipped.
		var scrollbar = GameObject.Find ("Scrollbar");
		if (scrollbar) {
			scrollbar.GetComponent<Scrollbar> ().size = 1;
		}


	}
	

	// Update is called once per frame
	void Update () {

		boss = bossdead.boss;
        health.text = "" + bulletdestroy.health;

		// The boss counter is added in too, so a boss kill counts toward both the boss threshold
		// and the kill total. For example, 6 + 1 + 1 + 1 displays 9.
		killed.text = "" + ( playerbullet.killed +  change_death.killed + bossdead.boss +  death_change.killed);
		// The same total goes to the game-over and completion texts, so whichever canvas appears
		// already shows it.
		gameover.text = "" + ( playerbullet.killed +  change_death.killed + bossdead.boss +  death_change.killed);
		levelcomplited.text = "" + ( playerbullet.killed +  change_death.killed + bossdead.boss +  death_change.killed);

		killcount = playerbullet.killed +  change_death.killed + bossdead.boss +  death_change.killed;

		level = PlayerPrefs.GetInt ("level");



		// bulletdestroy starts health at 100 and subtracts 5 per hit, so this triggers once health
		// reaches 0. While health stays that low, the lock, clearing and canvas repeat every
		// frame.
		if (bulletdestroy.health <= 1) {
			fire_bt.interactable=false;
			pause_bt.interactable=false;
			change_button.interactable=false;
			reload_bt.interactable=false;
			zoom_bt.interactable=false;
		
			// Destroy takes effect at the end of the frame, so all tagged objects disappear
			// together after the three loops.
			foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
				Destroy (target.gameObject);
			}
			
			foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
				Destroy (target.gameObject);
			}
			
			foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
				Destroy (target.gameObject);
			}
			overgame.active= true;
		}
		// Each case saves levelcomplited as the level index plus one when both minimums are met. A
		// level outside 0 to 14 matches no case and never completes here. The boss and kill
		// thresholds are: level 0 (1, 9), 1 (2, 12), 2 (3, 13), 3 (4, 13), 4 (4, 14), 5 and 6 (4,
		// 15), 7 (4, 17), 8 and 9 (4, 16), 10 to 12 (4, 17), 13 (4, 18) and 14 (4, 21).
		switch (level) {

		case 0: {
			// Because killcount already includes the boss kill, level 0 needs one boss plus eight
			// other kills, which gives boss 1 and killcount 9.
			if(boss >= 1 && killcount >= 9 ){
			fire_bt.interactable=false;
			pause_bt.interactable=false;
			change_button.interactable=false;
			reload_bt.interactable=false;
			zoom_bt.interactable=false;

			foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
				Destroy (target.gameObject);
			}

			foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
				Destroy (target.gameObject);
			}
			
			foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
				Destroy (target.gameObject);
			}
			// Game over and completion are checked independently, so both canvases can turn on in
			// the same frame if health runs out as the last needed kill lands.
			completelevel.active= true;
				// PlayerPrefs.Save writes the key to storage immediately. Because the condition
				// stays true, the write repeats on every later frame.
				PlayerPrefs.SetInt("levelcomplited",1);
				PlayerPrefs.Save();
				}
				break;
		}
			
		case 1:{
			// The boss requirement rises by one per level, from 1 at level 0 to 4 at level 3, and
			// stays at 4 afterward.
			if(boss >= 2 && killcount >= 12 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
			
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
			
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
			
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",2);
				PlayerPrefs.Save();
			}
				break;
		}
						
		case 2:{
			if(boss >= 3 && killcount >= 13 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",3);
				PlayerPrefs.Save();
			}
				break;
		}
						
		case 3:{
			if(boss >= 4 && killcount >= 13 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",4);
				PlayerPrefs.Save();
			}
				break;
		}
			
		
		case 4:{
			if(boss >= 4 && killcount >= 14 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",5);
				PlayerPrefs.Save();
			}
				break;
		}
			
			
		case 5:{
			// Levels 5 and 6 use identical thresholds but store different completion values, 6 and
			// 7.
			if(boss >= 4 && killcount >= 15 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",6);
				PlayerPrefs.Save();
			}
				break;
		}	
			
							
		case 6:{
			if(boss >= 4 && killcount >= 15 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",7);
				PlayerPrefs.Save();
			}
				break;
		}
			
							
		case 7:{
			if(boss >= 4 && killcount >= 17  ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",8);
				PlayerPrefs.Save();
			}
				break;
		}
			
								
		case 8:{
			// Levels 8 and 9 need 16 kills, one fewer than level 7.
			if(boss >= 4 && killcount >= 16 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",9);
				PlayerPrefs.Save();
			}
				break;
		}	
			
								
		case 9:{
			if(boss >= 4 && killcount >= 16 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",10);
				PlayerPrefs.Save();
			}
				break;
		}
			
								
		case 10:{
			if(boss >= 4 && killcount >= 17 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",11);
				PlayerPrefs.Save();
			}
				break;
		}	
			
									
		case 11:{
			if(boss >= 4 && killcount >= 17 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",12);
				PlayerPrefs.Save();
			}
				break;
		}	
			
									
		case 12:{
			if(boss >= 4 && killcount >= 17){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",13);
				PlayerPrefs.Save();
			}
				break;
		}	
			
		case 13:{
			if(boss >= 4 && killcount >= 18 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				PlayerPrefs.SetInt("levelcomplited",14);
				PlayerPrefs.Save();
			}
				break;
		}
			
		case 14:{
			// This is the largest kill threshold in the table: 21 kills, counting boss kills.
			if(boss >= 4 && killcount >= 21 ){
				fire_bt.interactable=false;
				pause_bt.interactable=false;
				change_button.interactable=false;
				reload_bt.interactable=false;
				zoom_bt.interactable=false;
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Enemy")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("Boss")) {
					Destroy (target.gameObject);
				}
				
				foreach (GameObject target in GameObject.FindGameObjectsWithTag("UH")) {
					Destroy (target.gameObject);
				}
				completelevel.active= true;
				// 15 is the highest completion value this switch stores.
				PlayerPrefs.SetInt("levelcomplited",15);
				PlayerPrefs.Save();
			}
				break;
		}
		}




	}

	/// <summary>
	/// Re-enables the five buttons that the game-over and completion paths disable. It does not
	/// hide either canvas or reset any counter.
	/// </summary>
	public void interactable(){
		fire_bt.interactable=true;
		pause_bt.interactable=true;
		change_button.interactable=true;
		reload_bt.interactable=true;
		zoom_bt.interactable=true;
		}

	/// <summary>
	/// Opens a fixed web address through Application.OpenURL, which hands it to the platform's
	/// default handler.
	/// </summary>
	public void polly(){
		Application.OpenURL("http://games.example/privacy_policy.php");
		}
	

}
