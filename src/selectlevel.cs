/*
 * Runs a level-select screen and the level start, next-level and restart buttons of a game. Two
 * integer PlayerPrefs keys act as shared state. "levelcomplited" is a count of unlocked levels,
 * read every frame to unlock buttons. "level" is the zero-based index of the level being played.
 * Every start path follows the same order: call a static SpanEnemy spawn method for the chosen
 * level, write and save "level", call Start again on the referenced components, then switch or
 * hide a canvas. The restart paths read "level" back to replay the same level, while next_level
 * uses "levelcomplited" to pick which level to start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// The public parameterless methods are the entry points for starting and restarting levels. Every
/// canvas, component and array used here comes from a public field and is used without a null
/// check, so a missing reference throws at its first use.
/// </summary>
public class selectlevel : MonoBehaviour
{
    /// <summary>
    /// Cached copy of the PlayerPrefs key "levelcomplited". Update overwrites it every frame and
    /// next_level overwrites it on each call; the two restart methods only log it.
    /// </summary>
    private int levelcomplited; 
    /// <summary>
    /// Zero-based level index read from the PlayerPrefs key "level" by the restart methods. Index 0
    /// goes with Level1 and spawnLevel1, and index 14 goes with Level15 and spawnLevel15.
    /// </summary>
    private int level;

    /// <summary>
    /// Each canvas belongs to one path. LevelN hides chooselevel and shows playarea, next_level
    /// hides levelcomplete, restart_bt_gameover hides gameover, and restart_playarea hides pause.
    /// No method shows any canvas other than playarea.
    /// </summary>
    public Canvas chooselevel;
    public Canvas playarea;
    public Canvas gameover;
    public Canvas levelcomplete;
    public Canvas pause;

    /// <summary>
    /// These components are reinitialised by calling their Start methods directly each time a level
    /// begins or restarts. pp, dr and br are reset on every path.
    /// </summary>
    public playerposition pp;
    public directionroation dr;
    public board br;
    /// <summary>
    /// bz is reset by next_level and both restart methods, but not by Level1 to Level15.
    /// </summary>
    public BTzoom bz;

    /// <summary>
    /// level_bt and lock_level are parallel arrays: index i in both belongs to the same level slot.
    /// Update enables the button and hides the lock image together.
    /// </summary>
    public UnityEngine.UI.Button[] level_bt;
    /// <summary>
    /// Update indexes both arrays up to the stored count minus one, at most 13. Each array
    /// therefore needs at least that many elements, or an IndexOutOfRangeException is thrown on
    /// every frame.
    /// </summary>
    public UnityEngine.UI.RawImage[] lock_level;




    // Update is called once per frame
    void Update()
    {
        // The key is read on every frame rather than once, so a count saved elsewhere during play
        // appears on the select screen without a reload. GetInt returns 0 for a key that was never
        // written, and 0 matches no case, so every button keeps its inspector state.
        levelcomplited = PlayerPrefs.GetInt("levelcomplited");

        // Case N unlocks the first N slots, indices 0 to N-1. For example, a stored value of 3
        // enables level_bt[0] to level_bt[2] and hides lock_level[0] to lock_level[2]. The code
        // only unlocks and never re-locks. Values below 1 or above 14 match no case and change
        // nothing. Because this runs every frame, the same assignments repeat every frame.
        switch (levelcomplited)
        {
            // A count of 1 opens only the first slot, index 0.
            case 1:
                level_bt[0].interactable = true;
                lock_level[0].enabled = false;
            break;

            // Each case repeats the previous case and adds the next index. A new case must list
            // every index from 0 up to N-1 for both arrays, or slots below the top one stay
            // locked.
            case 2:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                break;

            case 3:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                break;

            case 4:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                break;

            case 5:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                break;

            case 6:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                break;

            case 7:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                break;

                case 8:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                level_bt[7].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                lock_level[7].enabled = false;
                break;

                case 9:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                level_bt[7].interactable = true;
                level_bt[8].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                lock_level[7].enabled = false;
                lock_level[8].enabled = false;
                break;

                // A count of 10 opens indices 0 to 9, the same pattern as the smaller cases.
                case 10:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                level_bt[7].interactable = true;
                level_bt[8].interactable = true;
                level_bt[9].interactable = true;
               lock_level[0].enabled = false;
               lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                lock_level[7].enabled = false;
                lock_level[8].enabled = false;
                lock_level[9].enabled = false;
                break;

                case 11:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                level_bt[7].interactable = true;
                level_bt[8].interactable = true;
                level_bt[9].interactable = true;
                level_bt[10].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                lock_level[7].enabled = false;
                lock_level[8].enabled = false;
                lock_level[9].enabled = false;
                lock_level[10].enabled = false;
                break;

                case 12:
                level_bt[0].interactable = true;
                level_bt[1].interactable = true;
                level_bt[2].interactable = true;
                level_bt[3].interactable = true;
                level_bt[4].interactable = true;
                level_bt[5].interactable = true;
                level_bt[6].interactable = true;
                level_bt[7].interactable = true;
                level_bt[8].interactable = true;
                level_bt[9].interactable = true;
                level_bt[10].interactable = true;
                level_bt[11].interactable = true;
                lock_level[0].enabled = false;
                lock_level[1].enabled = false;
                lock_level[2].enabled = false;
                lock_level[3].enabled = false;
                lock_level[4].enabled = false;
                lock_level[5].enabled = false;
                lock_level[6].enabled = false;
                lock_level[7].enabled = false;
                lock_level[8].enabled = false;
                lock_level[9].enabled = false;
                lock_level[10].enabled = false;
                lock_level[11].enabled = false;
                break;

            case 13:
                    level_bt[0].interactable = true;
                    level_bt[1].interactable = true;
                    level_bt[2].interactable = true;
                    level_bt[3].interactable = true;
                    level_bt[4].interactable = true;
                    level_bt[5].interactable = true;
                    level_bt[6].interactable = true;
                    level_bt[7].interactable = true;
                    level_bt[8].interactable = true;
                    level_bt[9].interactable = true;
                    level_bt[10].interactable = true;
                    level_bt[11].interactable = true;
                    level_bt[12].interactable = true;
                    lock_level[0].enabled = false;
                    lock_level[1].enabled = false;
                    lock_level[2].enabled = false;
                    lock_level[3].enabled = false;
                    lock_level[4].enabled = false;
                    lock_level[5].enabled = false;
                    lock_level[6].enabled = false;
                    lock_level[7].enabled = false;
                    lock_level[8].enabled = false;
                    lock_level[9].enabled = false;
                    lock_level[10].enabled = false;
                    lock_level[11].enabled = false;
                    lock_level[12].enabled = false;
                break;

                // This is the highest count handled: 14 slots, indices 0 to 13. A stored value of
                // 15 matches no case, so this method unlocks no slot at all, including the lower
                // ones.
                case 14:
                     level_bt[0].interactable = true;
                     level_bt[1].interactable = true;
                     level_bt[2].interactable = true;
                     level_bt[3].interactable = true;
                     level_bt[4].interactable = true;
                     level_bt[5].interactable = true;
                     level_bt[6].interactable = true;
                     level_bt[7].interactable = true;
                     level_bt[8].interactable = true;
                     level_bt[9].interactable = true;
                     level_bt[10].interactable = true;
                     level_bt[11].interactable = true;
                     level_bt[12].interactable = true;
                     level_bt[13].interactable = true;
                     lock_level[0].enabled = false;
                     lock_level[1].enabled = false;
                     lock_level[2].enabled = false;
                     lock_level[3].enabled = false;
                     lock_level[4].enabled = false;
                     lock_level[5].enabled = false;
                     lock_level[6].enabled = false;
                     lock_level[7].enabled = false;
                     lock_level[8].enabled = false;
                     lock_level[9].enabled = false;
                     lock_level[10].enabled = false;
                     lock_level[11].enabled = false;
                     lock_level[12].enabled = false;
                     lock_level[13].enabled = false;
                break;
        }

    }




    /// <summary>
    /// Starts the first level from the select screen. Level2 to Level15 below follow the same
    /// steps, with the spawn method and stored index shifted so that LevelN calls spawnLevelN and
    /// stores N-1.
    /// </summary>
    public void Level1()
    {
        // Normal game speed is restored before anything starts, so the level runs even if
        // Time.timeScale had been left at 0. The other paths in this class do not set it.
        Time.timeScale = 1.0f;
        // A static call into SpanEnemy. Unlike restart_playarea, this path does not first destroy
        // enemies already in the scene.
        SpanEnemy.spawnLevel1();
        // The zero-based index 0 is stored so the restart methods can read it later and replay
        // this level. Save writes it to storage immediately instead of waiting for the application
        // to quit.
        PlayerPrefs.SetInt("level", 0);
        PlayerPrefs.Save();
        // Start is called directly to reset these components. The key is saved before these calls,
        // so any of these Start methods that reads "level" gets this level's index.
        pp.Start();
        dr.Start();
        br.Start();
        // The canvases are switched last, after spawning and resets, taking the player from the
        // selector to the play area.
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Same sequence as Level1, using spawnLevel2 and stored index 1.
    /// </summary>
    public void Level2()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel2();
        PlayerPrefs.SetInt("level", 1);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level3 uses spawnLevel3 and stores 2, one less than the level number, because the restart
    /// switches map index N to spawnLevel(N+1).
    /// </summary>
    public void Level3()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel3();
        PlayerPrefs.SetInt("level", 2);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level4 uses spawnLevel4 and stores index 3.
    /// </summary>
    public void Level4()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel4();
        PlayerPrefs.SetInt("level", 3);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level5 uses spawnLevel5 and stores index 4.
    /// </summary>
    public void Level5()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel5();
        PlayerPrefs.SetInt("level", 4);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level6 uses spawnLevel6 and stores index 5.
    /// </summary>
    public void Level6()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel6();
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }
    /// <summary>
    /// Level7 uses spawnLevel7 and stores index 6.
    /// </summary>
    public void Level7()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel7();
        PlayerPrefs.SetInt("level", 6);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level8 uses spawnLevel8 and stores index 7.
    /// </summary>
    public void Level8()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel8();
        PlayerPrefs.SetInt("level", 7);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level9 uses spawnLevel9 and stores index 8.
    /// </summary>
    public void Level9()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel9();
        PlayerPrefs.SetInt("level", 8);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }
    /// <summary>
    /// Level10 uses spawnLevel10 and stores index 9.
    /// </summary>
    public void Level10()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel10();
        PlayerPrefs.SetInt("level", 9);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level11 uses spawnLevel11 and stores index 10.
    /// </summary>
    public void Level11()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel11();
        PlayerPrefs.SetInt("level", 10);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level12 uses spawnLevel12 and stores index 11.
    /// </summary>
    public void Level12()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel12();
        PlayerPrefs.SetInt("level", 11);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level13 uses spawnLevel13 and stores index 12.
    /// </summary>
    public void Level13()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel13();
        PlayerPrefs.SetInt("level", 12);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level14 uses spawnLevel14 and stores index 13, the highest slot Update can unlock.
    /// </summary>
    public void Level14()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel14();
        PlayerPrefs.SetInt("level", 13);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }

    /// <summary>
    /// Level15 uses spawnLevel15 and stores index 14. Update never touches level_bt[14] or
    /// lock_level[14], so whether this slot is usable depends on its inspector state.
    /// </summary>
    public void Level15()
    {
        Time.timeScale = 1.0f;
        SpanEnemy.spawnLevel15();
        PlayerPrefs.SetInt("level", 14);
        PlayerPrefs.Save();
        pp.Start();
        dr.Start();
        br.Start();
        chooselevel.active = false;
        playarea.active = true;
    }


  //************************************************* NEXT LEVEL *************************************************

    public void next_level()
    {
       
        // The completed-level count is used directly as the index of the level to start: a count
        // of N starts level N+1 and stores "level" = N. For example, a count of 3 calls
        // spawnLevel4 and saves index 3. The choice depends only on the stored count, not on which
        // level was just played.
        levelcomplited = PlayerPrefs.GetInt("levelcomplited");

            // Logs the count just read to the console.
            Debug.Log(levelcomplited);
        

        // Cases 0 to 14 are handled. A count below 0 or of 15 or more matches no case, so nothing
        // spawns, no component is reset, and the levelcomplete canvas stays visible.
        switch (levelcomplited)

        {
        // A count of 0 means nothing is recorded as completed, so Level1 is started. Unlike
        // LevelN, this path does not set Time.timeScale, and it also resets bz after pp, dr and
        // br.
        case  0:
                SpanEnemy.spawnLevel1();
                PlayerPrefs.SetInt("level", 0);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                // The level-complete overlay is hidden only after all resets. This path does not
                // change playarea or chooselevel.
                levelcomplete.active = false;

        break;

        // A count of 1 starts Level2 and stores index 1.
        case 1:
                SpanEnemy.spawnLevel2();
                PlayerPrefs.SetInt("level", 1);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                break;

        case 2:
                SpanEnemy.spawnLevel3();
                PlayerPrefs.SetInt("level", 2);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

            break;

        case 3:
                SpanEnemy.spawnLevel4();
                PlayerPrefs.SetInt("level", 3);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                break;

        case 4:
                SpanEnemy.spawnLevel5();
                PlayerPrefs.SetInt("level", 4);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                break;

        // A count of 5 starts Level6 and stores index 5.
        case 5:
                SpanEnemy.spawnLevel6();
                PlayerPrefs.SetInt("level", 5);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                break;

                case 6:
                SpanEnemy.spawnLevel7();
                PlayerPrefs.SetInt("level", 6);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;
                // A count of 7 starts Level8 and stores index 7.
                case 7:
                SpanEnemy.spawnLevel8();
                PlayerPrefs.SetInt("level", 7);
                        PlayerPrefs.Save();
                        pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                        levelcomplete.active = false;

                        break;

                case 8:
                SpanEnemy.spawnLevel9();
                PlayerPrefs.SetInt("level", 8);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                case 9:
                SpanEnemy.spawnLevel10();
                PlayerPrefs.SetInt("level", 9);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                case 10:
                SpanEnemy.spawnLevel11();
                PlayerPrefs.SetInt("level", 10);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                case 11:
                SpanEnemy.spawnLevel12();
                PlayerPrefs.SetInt("level", 11);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                // A count of 12 starts Level13 and stores index 12.
                case 12:
                SpanEnemy.spawnLevel13();
                PlayerPrefs.SetInt("level", 12);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                case 13:
                    SpanEnemy.spawnLevel14();
                PlayerPrefs.SetInt("level", 13);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;

                // A count of 14 starts the last level: spawnLevel15 with index 14.
                case 14:
                SpanEnemy.spawnLevel15();
                PlayerPrefs.SetInt("level", 14);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                levelcomplete.active = false;

                        break;
        }

        
    }

    //************ RESTART BUTTON ON GUMEOVER CANVAS *****************
    public void restart_bt_gameover()
    {
        // Reads the zero-based index saved by the last level start, so the same level is replayed.
        // If the key was never written, GetInt returns 0 and Level1 is restarted.
        level = PlayerPrefs.GetInt("level");

        // This logs the levelcomplited field, not the level just read. Its value is whatever
        // Update or next_level last cached.
        Debug.Log(levelcomplited);


        // Index N calls spawnLevel(N+1) and writes N back unchanged. Indices outside 0 to 14 match
        // no case, so nothing happens and the gameover canvas stays shown. This path clears no
        // existing enemies and does not set Time.timeScale.
        switch (level)

        {
            // Index 0 replays Level1. Each case resets pp, dr, br and bz, then hides gameover.
            case 0:
                SpanEnemy.spawnLevel1();
                PlayerPrefs.SetInt("level", 0);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 1:
                SpanEnemy.spawnLevel2();
                PlayerPrefs.SetInt("level", 1);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 2:
                SpanEnemy.spawnLevel3();
                PlayerPrefs.SetInt("level", 2);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 3:
                SpanEnemy.spawnLevel4();
                PlayerPrefs.SetInt("level", 3);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 4:
                SpanEnemy.spawnLevel5();
                PlayerPrefs.SetInt("level", 4);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            // Index 5 replays Level6 through spawnLevel6.
            case 5:
                SpanEnemy.spawnLevel6();
                PlayerPrefs.SetInt("level", 5);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 6:
                SpanEnemy.spawnLevel7();
                PlayerPrefs.SetInt("level", 6);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;
            case 7:
                SpanEnemy.spawnLevel8();
                PlayerPrefs.SetInt("level", 7);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 8:
                SpanEnemy.spawnLevel9();
                PlayerPrefs.SetInt("level", 8);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            // Index 9 replays Level10 through spawnLevel10.
            case 9:
                SpanEnemy.spawnLevel10();
                PlayerPrefs.SetInt("level", 9);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 10:
                SpanEnemy.spawnLevel11();
                PlayerPrefs.SetInt("level", 10);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 11:
                SpanEnemy.spawnLevel12();
                PlayerPrefs.SetInt("level", 11);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 12:
                SpanEnemy.spawnLevel13();
                PlayerPrefs.SetInt("level", 12);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            case 13:
                SpanEnemy.spawnLevel14();
                PlayerPrefs.SetInt("level", 13);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;

            // Index 14 replays the last level through spawnLevel15.
            case 14:
                SpanEnemy.spawnLevel15();
                PlayerPrefs.SetInt("level", 14);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                gameover.active = false;

                break;
        }


    }

    //************ RESTART BUTTON ON PLAYAREA CANVAS *****************
    public void restart_playarea()
    {
        // Reads the saved zero-based index so the level in play can be replayed from the pause
        // screen.
        level = PlayerPrefs.GetInt("level");

        Debug.Log(levelcomplited);

        // Objects tagged "Enemy" are gathered before the switch calls any spawn method, so only
        // objects that existed before this call are in the list. FindGameObjectsWithTag returns
        // only active objects, so inactive ones are left in place. Destroy takes effect at the end
        // of the frame, not immediately.
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("Enemy"))
        {
            Object.Destroy(go.gameObject);
        }

        // A second pass clears the "Enemy2" tag the same way. Objects carrying neither tag are
        // left alone.
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("Enemy2"))
        {
            Object.Destroy(go.gameObject);
        }

        // Uses the same index-to-level mapping as restart_bt_gameover: N spawns level N+1 and
        // rewrites N. Time.timeScale is not set here. An out-of-range index skips the whole
        // switch, so the enemies are still cleared but nothing respawns and the pause canvas stays
        // shown.
        switch (level)

        {
            // Index 0 replays Level1. Each case ends by hiding the pause canvas rather than
            // gameover.
            case 0:
                SpanEnemy.spawnLevel1();
                PlayerPrefs.SetInt("level", 0);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 1:
                SpanEnemy.spawnLevel2();
                PlayerPrefs.SetInt("level", 1);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 2:
                SpanEnemy.spawnLevel3();
                PlayerPrefs.SetInt("level", 2);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 3:
                SpanEnemy.spawnLevel4();
                PlayerPrefs.SetInt("level", 3);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 4:
                SpanEnemy.spawnLevel5();
                PlayerPrefs.SetInt("level", 4);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            // Index 5 replays Level6 through spawnLevel6.
            case 5:
                SpanEnemy.spawnLevel6();
                PlayerPrefs.SetInt("level", 5);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 6:
                SpanEnemy.spawnLevel7();
                PlayerPrefs.SetInt("level", 6);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;
            case 7:
                SpanEnemy.spawnLevel8();
                PlayerPrefs.SetInt("level", 7);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 8:
                SpanEnemy.spawnLevel9();
                PlayerPrefs.SetInt("level", 8);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 9:
                SpanEnemy.spawnLevel10();
                PlayerPrefs.SetInt("level", 9);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 10:
                SpanEnemy.spawnLevel11();
                PlayerPrefs.SetInt("level", 10);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 11:
                SpanEnemy.spawnLevel12();
                PlayerPrefs.SetInt("level", 11);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            // Index 12 replays Level13 through spawnLevel13.
            case 12:
                SpanEnemy.spawnLevel13();
                PlayerPrefs.SetInt("level", 12);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            case 13:
                SpanEnemy.spawnLevel14();
                PlayerPrefs.SetInt("level", 13);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;

            // Index 14 replays the last level through spawnLevel15, then hides pause.
            case 14:
                SpanEnemy.spawnLevel15();
                PlayerPrefs.SetInt("level", 14);
                PlayerPrefs.Save();
                pp.Start();
                dr.Start();
                br.Start();
                bz.Start();
                pause.active = false;

                break;
        }



    }


}
