/*
 * Handles the night-mode level grid and its quit prompt. Each level button plays a click, stores
 * its number in the static LevelSelected and loads scene index 2. In that scene, GameplyNight
 * reads the number in Start and enables the matching level object. Each button then makes the same
 * ad calls as the day menu. NightBack returns to the mode panel and replaces the large native ad
 * with two small top ads after an interstitial.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;



public class MainMenuNight : MonoBehaviour {
	public GameObject MainPanel;
	public GameObject NightLevels;
	public GameObject Quitpanel;
	public GameObject Loading;
	public GameObject modepanel;
	/// <summary>
	/// Read by GameplyNight.Start after the scene change. Values outside 1 to 15, including the
	/// default 0, leave that scene's level objects as saved.
	/// </summary>
	public static int LevelSelected;
	public GameObject[] lockImages;

	void Start () {
	}
	/// <summary>
	/// Escape, the Android back button, only raises the quit prompt; No later shows the main panel
	/// again.
	/// </summary>
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Quitpanel.SetActive(true);
		}
	}
	/// <summary>
	/// Leaves the night grid for the mode panel. The large top-left native ad is removed before the
	/// small top-left and top-right ads are shown.
	/// </summary>
	public void NightBack()
	{
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive(false);
		modepanel.SetActive(true);
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallTopLeft();
		AdsManager.Instance.ShownativeaddsmallTopRight();

	}
	public void Yes(){
		GetComponent<AudioSource>().Play();
		Application.Quit();
	}
	/// <summary>
	/// Closes the prompt and turns the main panel on, whatever panel was visible when the prompt
	/// opened.
	/// </summary>
	public void No(){
		GetComponent<AudioSource>().Play();
		Quitpanel.SetActive(false);
		MainPanel.SetActive(true);
	}


	// Level 1
	public void LevelOne() {

		GetComponent<AudioSource>().Play();
		// Only this first-level handler resets the stored "count" preference to 0.
		PlayerPrefs.SetInt("count", 0);
		// Levels 1 to 3 load without hiding the night grid or showing the loading panel. Levels 4
		// to 15 hide the grid and show Loading first, except level 8, which shows Loading but
		// leaves the grid visible.
		Application.LoadLevel (2);
			LevelSelected = 1;
		// Every level handler uses the same ad order: interstitial, then remove the large top-left
		// native ad, then show a small bottom-centre one.
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 2
	public void LevelTwo() {
		GetComponent<AudioSource>().Play();
		Application.LoadLevel (2);
			LevelSelected = 2;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 3
	public void LevelThree() {
		GetComponent<AudioSource>().Play();
		Application.LoadLevel (2);
			LevelSelected = 3;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 4
	public void LevelFour() {
		GetComponent<AudioSource>().Play();
		// From level 4 on, the grid is hidden before Loading is shown, so only the loading panel
		// is visible while the scene loads.
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 4;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 5
	public void LevelFive() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 5;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 6
	public void LevelSix() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 6;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 7
	public void LevelSeven() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 7;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 8
	public void LevelEight() {
		GetComponent<AudioSource>().Play();
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 8;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 9
	public void LevelNine() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 9;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 10
	public void LevelTen() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 10;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 11
	public void LevelEleven() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 11;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 12
	public void LevelTwelve() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 12;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 13
	public void LevelThirteen() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 13;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 14
	public void LevelFourteen ()
	{
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			LevelSelected = 14;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 15 
	public void LevelFifteen() {
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (2);
			// 15 is the highest value GameplyNight has a branch for.
			LevelSelected = 15;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();

	}

}
