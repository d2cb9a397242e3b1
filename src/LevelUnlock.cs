/*
 * OnEnable raises the "level" preference to MainMenuNight.LevelSelected + 1 and never lowers it: a
 * stored 3 with LevelSelected 5 becomes 6, while a stored 7 stays 7.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelUnlock : MonoBehaviour
{
   

    void OnEnable()
    {
        if (PlayerPrefs.GetInt("level") < MainMenuNight.LevelSelected + 1)
        {
            PlayerPrefs.SetInt("level", MainMenuNight.LevelSelected + 1);
        }
    }
    void OnDisable()
    {

    }
}
