/*
 * Turns on the one level layout that matches the static MainMenuDay.LevelSelected and turns off
 * the other fourteen. The choice is made once in Start, so a different level only appears after
 * the scene loads again, as CanvasControlDay.Next and Restart do. Each branch sets all fifteen
 * objects, not just the chosen one, so the active state the objects were saved with in the scene
 * does not matter.
 */
using UnityEngine;

public class GameplyDay : MonoBehaviour
{

    /// <summary>
    /// Fifteen level root objects assigned in the Inspector, one for each LevelSelected value from
    /// 1 to 15; all must be assigned, since every branch calls SetActive on each of them.
    /// </summary>
    public GameObject Lev_1, Lev_2, Lev_3, Lev_4, Lev_5, Lev_6, Lev_7, Lev_8, Lev_9, Lev_10, Lev_11, Lev_12, Lev_13, Lev_14, Lev_15;

    // Use this for initialization
    void Awake()
    {

    }

    /// <summary>
    /// Start runs once, after the Awake calls of the scene's objects, and reads LevelSelected at
    /// that moment. A value outside 1 to 15, such as 0 or the 16 that Next can leave after level
    /// 15, matches no branch, so every level object keeps the state the scene saved.
    /// </summary>
    void Start()
    {
        // The tests form an else-if chain, so at most one branch runs; for a chosen value i it
        // sets Lev_i true and the other fourteen false.
        if (MainMenuDay.LevelSelected == 1)
        {
            // LevelSelected 1: only Lev_1 is switched on; the fourteen calls after it clear any
            // level the scene saved as active.
            Lev_1.SetActive(true);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);

        }
        else if (MainMenuDay.LevelSelected == 2)

        {
            // LevelSelected 2, the value CanvasControlDay.Next leaves after level 1 (1 + 1 = 2):
            // Lev_1 is turned off here along with Lev_3 onward.
            Lev_1.SetActive(false);
            Lev_2.SetActive(true);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 3)

        {
            // LevelSelected 3: Lev_3 on; Lev_1 and Lev_2 are turned off explicitly because only
            // one branch runs per Start and nothing earlier has cleared them.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(true);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 4)

        {
            // LevelSelected 4: Lev_4 on, the other fourteen off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(true);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 5)

        {
            // LevelSelected 5: Lev_5 on; with Lev_1 to Lev_4 and Lev_6 to Lev_15 off, exactly one
            // layout is active.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(true);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 6)

        {
            // LevelSelected 6, reached when Next is pressed on level 5: Lev_6 on.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(true);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 7)

        {
            // LevelSelected 7: Lev_7 on, every other level off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(true);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 8)

        {
            // LevelSelected 8: Lev_8 on. Adding a level means a new field, a new branch, and one
            // more false call in every existing branch.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(true);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 9)

        {
            // LevelSelected 9: Lev_9 on, the rest off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(true);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 10)

        {
            // LevelSelected 10: Lev_10 on, the rest off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(true);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 11)

        {
            // LevelSelected 11: Lev_11 on, the rest off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(true);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 12)

        {
            // LevelSelected 12: Lev_12 on, the rest off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(true);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 13)

        {
            // LevelSelected 13: Lev_13 on, the rest off.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(true);
            Lev_14.SetActive(false);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 14)

        {
            // LevelSelected 14: Lev_14 on; Next from here gives 15, which still passes its 1 to 15
            // check.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(true);
            Lev_15.SetActive(false);
        }
        else if (MainMenuDay.LevelSelected == 15)

        {
            // LevelSelected 15, the last value handled: Lev_15 on and Lev_1 to Lev_14 off; Next
            // from here yields 16, which no branch matches.
            Lev_1.SetActive(false);
            Lev_2.SetActive(false);
            Lev_3.SetActive(false);
            Lev_4.SetActive(false);
            Lev_5.SetActive(false);
            Lev_6.SetActive(false);
            Lev_7.SetActive(false);
            Lev_8.SetActive(false);
            Lev_9.SetActive(false);
            Lev_10.SetActive(false);
            Lev_11.SetActive(false);
            Lev_12.SetActive(false);
            Lev_13.SetActive(false);
            Lev_14.SetActive(false);
            Lev_15.SetActive(true);
        }
    }


    // Update is called once per frame
    void Update()
    {

    }
}
