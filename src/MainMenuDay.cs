/*
 * Drives the day-mode menu: it switches between the main panel, the level-selection panel and a
 * quit prompt, and plays a click sound on each button. Each level button records its number in the
 * static LevelSelected, shows a loading panel and loads scene index 1. It then asks the shared
 * AdsManager singleton to show an interstitial, remove the large native ad and show a small
 * bottom-centre one. Static fields outlive the scene change, so code in the loaded scene can read
 * which level was picked.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same object, because every button handler starts with
/// GetComponent&lt;AudioSource&gt;().Play().
/// </summary>
public class MainMenuDay : MonoBehaviour {
	public GameObject MainPanel;
	public GameObject LevelSelection;
	public GameObject  Quitpanel;
	public GameObject  Loading;
	/// <summary>
	/// Shared through the class rather than an instance. It holds 1 to 15 after a level button is
	/// pressed, and 0 before any press in the session.
	/// </summary>
	public static int LevelSelected;
	public GameObject[] lockImages;
	public static bool iscontrol1,iscontrol2;

	/// <summary>
	/// Sets the two static control flags back to false and true each time this menu starts, so
	/// values changed elsewhere during play do not carry into the next visit.
	/// </summary>
	void Start () {
		iscontrol1 = false;
		iscontrol2 = true;

	}
	/// <summary>
	/// Checks the Escape key every frame; on Android this is the back button. It only shows the
	/// quit prompt and hides no panel; No is what restores the main panel.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Quitpanel.SetActive(true);
		}
	}
	public void Play()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive(true);
	}
	/// <summary>
	/// Reverse of Play: hides the level grid and shows the main panel again.
	/// </summary>
	public void Back()
	{
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive(false);
		MainPanel.SetActive(true);
	}
	public void More()
	{
		GetComponent<AudioSource>().Play();
		Application.OpenURL("https://apps.example/store/developer?id=Sample%20Studio&hl=en");
	}
	/// <summary>
	/// Application.Quit does nothing in the editor, so this only has an effect in a build.
	/// </summary>
	public void Yes(){
		GetComponent<AudioSource>().Play();
		Application.Quit();
	}
	/// <summary>
	/// Turns the main panel on regardless of which panel was showing when Escape opened the prompt.
	/// </summary>
	public void No(){
		GetComponent<AudioSource>().Play();
		Quitpanel.SetActive(false);
		MainPanel.SetActive(true);
	}

	// Level 1
	public void LevelOne() {

		GetComponent<AudioSource> ().Play ();
		// Only level one resets the stored "count" preference to 0. The other level buttons keep
		// whatever value is stored.
		PlayerPrefs.SetInt("count", 0);
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		// All fifteen buttons load the same scene index 1. They differ only in the number written
		// to LevelSelected, plus this count reset in level one.
		Application.LoadLevel (1);
		LevelSelected = 1;
		// Ad order shared by every level button: first the interstitial, then the large top-left
		// native ad is removed, then a small bottom-centre one is shown.
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 2
	public void LevelTwo() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 2;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 3
	public void LevelThree() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 3;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 4
	public void LevelFour() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 4;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 5
	public void LevelFive() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 5;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 6
	public void LevelSix() {

		GetComponent<AudioSource> ().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 6;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 7
	public void LevelSeven() {
		GetComponent<AudioSource>().Play();
		
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 7;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 8
	public void LevelEight() {
		GetComponent<AudioSource>().Play();
		
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 8;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 9
	public void LevelNine() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 9;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

	// Level 10
	public void LevelTen() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 10;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 11
	public void LevelEleven() {

		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 11;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 12
	public void LevelTwelve() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 12;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 13
	public void LevelThirteen() {
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 13;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}
	// Level 14
	public void LevelFourteen ()
	{
		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 14;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomCentre();

	}
	// Level 15 
	public void LevelFifteen() {

		GetComponent<AudioSource>().Play();
		LevelSelection.SetActive (false);
		this.Loading.SetActive (true);
		Application.LoadLevel (1);
		LevelSelected = 15;
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		// Same steps as the other fourteen handlers, with 15 as the stored level.
		AdsManager.Instance.ShownativeaddsmallBottomCentre();
	}

}
