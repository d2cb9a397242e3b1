/*
 * Turns on the one level object that matches the night level chosen in the menu and turns off the
 * other fourteen, once, when the gameplay scene starts. The choice reaches this scene through the
 * static MainMenuNight.LevelSelected. Static fields keep their values across a scene load, so the
 * menu only has to set it before this component's Start runs. Every branch sets all fifteen
 * inspector-assigned objects explicitly, so the result does not depend on which ones were active
 * in the saved scene.
 */
using UnityEngine;




/// <summary>
/// Holds no state beyond the inspector references. All selection work happens in Start, and nothing
/// is checked again later.
/// </summary>
public class GameplyNight : MonoBehaviour {
	/// <summary>
	/// Lev_1 through Lev_15 pair by number with LevelSelected values 1 through 15. Each one must be
	/// assigned in the inspector, because every branch calls SetActive on all fifteen, and an
	/// unassigned reference throws before the later objects are switched.
	/// </summary>
	public GameObject Lev_1;
	public GameObject Lev_2;
	public GameObject Lev_3;
	public GameObject Lev_4;
	public GameObject Lev_5;
	public GameObject Lev_6;
	public GameObject Lev_7;
	public GameObject Lev_8;
	public GameObject Lev_9;
	public GameObject Lev_10;
	public GameObject Lev_11;
	public GameObject Lev_12;
	public GameObject Lev_13;
	public GameObject Lev_14;
	public GameObject Lev_15;


	/// <summary>
	/// Runs once for this instance. A level picked after this point takes effect only when the
	/// scene is loaded again and a new instance starts.
	/// </summary>
	void Start () {
	
		// Exactly one branch matches for values 1 to 15. For any other value, such as the default
		// 0 when the menu never set it, or 16, no branch runs and every level object keeps the
		// active state it was saved with.
		if (MainMenuNight.LevelSelected == 1) 
		{
			// Example: with LevelSelected at 1, Lev_1 is enabled and Lev_2 to Lev_15 are disabled.
			// Each later branch repeats this pattern, with the single true call moved to its own
			// number.
			Lev_1.SetActive (true);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
			
		} 
		else if (MainMenuNight.LevelSelected == 2) 
		{
			// For level 2, Lev_1 is switched off explicitly even though it comes first, because
			// the scene may have been saved with it active.
			Lev_1.SetActive (false);
			Lev_2.SetActive (true);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 3) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (true);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 4) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (true);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 5) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (true);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 6) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (true);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 7) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (true);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 8) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (true);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 9) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (true);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 10) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			// Two-digit values follow the same rule: each branch compares the whole integer, so
			// LevelSelected 10 enables Lev_10 and not Lev_1.
			Lev_10.SetActive (true);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}
		else if (MainMenuNight.LevelSelected == 11) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (true);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 12) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (true);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}
		else if (MainMenuNight.LevelSelected == 13) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (true);
			Lev_14.SetActive (false);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 14) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (true);
			Lev_15.SetActive (false);
		}

		else if (MainMenuNight.LevelSelected == 15) 
		{
			Lev_1.SetActive (false);
			Lev_2.SetActive (false);
			Lev_3.SetActive (false);
			Lev_4.SetActive (false);
			Lev_5.SetActive (false);
			Lev_6.SetActive (false);
			Lev_7.SetActive (false);
			Lev_8.SetActive (false);
			Lev_9.SetActive (false);
			Lev_10.SetActive (false);
			Lev_11.SetActive (false);
			Lev_12.SetActive (false);
			Lev_13.SetActive (false);
			Lev_14.SetActive (false);
			// Level 15 is the highest value handled. Anything above it falls through every branch
			// and leaves the objects as saved.
			Lev_15.SetActive (true);
		}


	}
	/// <summary>
	/// Empty per-frame hook, since the level choice is applied only once in Start.
	/// </summary>
	void Update () {
	}
}
