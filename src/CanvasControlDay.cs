/*
 * Drives the day scenes' pause and end-of-level buttons. Pause shows PausePanel and sets
 * Time.timeScale to 0, while Restart, Main_Menu, Resume and Next each set it back to 1 first. Next
 * raises the static MainMenuDay.LevelSelected and reloads build scene 1, and every handler also
 * calls AdsManager.Instance show or destroy methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CanvasControlDay : MonoBehaviour
{
    public GameObject PausePanel;
    public GameObject Level10;

    // Use this for initialization
    void Start()
    {
        // Time.timeScale is global and is kept across scene loads, so a scene reached from a
        // paused panel would otherwise start frozen.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Pause()
    {
        PausePanel.SetActive(true);
        Time.timeScale = 0;
        AdsManager.Instance.ShowUnityHeyzapAdmob();
        AdsManager.Instance.ShownativeaddsmallTopLeft();
        AdsManager.Instance.ShownativeaddsmallTopRight();
    }

    public void Restart()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
         Application.LoadLevel(Application.loadedLevel);
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
    }

    public void Main_Menu()
    {
        Time.timeScale = 1;
        Application.LoadLevel(0);
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
        AdsManager.Instance.DestroyNativeSmallBottomCentre();
    }

    public void Resume()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
       
    }

    public void Next()
    {
        Time.timeScale = 1;
        // The increment happens before the range check: from 15 it becomes 16, no scene loads, and
        // LevelSelected stays at 16.
        MainMenuDay.LevelSelected++;
        if (MainMenuDay.LevelSelected >= 1 && MainMenuDay.LevelSelected <= 15)
        {
            Application.LoadLevel(1);
            AdsManager.Instance.DestroyNativeSmallTopLeft();
            AdsManager.Instance.DestroyNativeSmallTopRight();
        }
    }
}
