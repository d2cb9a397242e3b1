/*
 * Handles the pause and end-of-level buttons for the night scenes. Pause freezes Time.timeScale at
 * 0 behind PausePanel and the other handlers restore it to 1. Next works on the static
 * MainMenuNight.LevelSelected and reloads build scene 2, and Main_Menu loads build scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CanvasControlNight : MonoBehaviour
{
    public GameObject PausePanel;
    public GameObject Level10;

    // Use this for initialization
    void Start()
    {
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
        // Application.loadedLevel is the current scene's build index, so this reloads the same
        // scene; the ad calls below still run in this method after the load request.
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
        // Only results from 1 to 15 load scene 2; the 16 reached from level 15 loads nothing,
        // though timeScale is already back to 1.
        MainMenuNight.LevelSelected++;
        if (MainMenuNight.LevelSelected >= 1 && MainMenuNight.LevelSelected <= 15)
        {
            Application.LoadLevel(2);
            AdsManager.Instance.DestroyNativeSmallTopLeft();
            AdsManager.Instance.DestroyNativeSmallTopRight();
        }
    }
}
