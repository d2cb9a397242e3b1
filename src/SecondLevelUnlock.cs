/*
 * A missing "var" key reads as 0, so each OnEnable stores MainMenuDay.LevelSelected + 1 unless a
 * higher value is already saved; LevelSelected 4 stores 5.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SecondLevelUnlock : MonoBehaviour
{

    
  
    void OnEnable()
    {
        if (PlayerPrefs.GetInt("var") < MainMenuDay.LevelSelected + 1)
        {
            PlayerPrefs.SetInt("var", MainMenuDay.LevelSelected + 1);
        }
    }
    void OnDisable()
    {

    }
}
