/*
 * Moves the player through the front menu: main panel, settings, car selection, mode choice, then
 * day or night levels. Each step enables one panel and disables the one it replaces. Forward and
 * back handlers mirror each other's AdsManager calls. For example, Setting removes the small
 * top-left ad and adds two bottom ones, and Settingback removes those two and shows the top-left
 * one again.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour {
	public GameObject MainPanel;
	public GameObject settingpanel;
	public GameObject  ModesPanel;
	public GameObject DayLevel;
	public GameObject NightLevel;
	public GameObject CarSelection;

	void Start () {
	}

	void Update () {
	}
	public void Play()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		CarSelection.SetActive (true);
		AdsManager.Instance.ShownativeaddsmallTopRight();
	}
	public void More()
	{
		GetComponent<AudioSource>().Play();
		Application.OpenURL("https://apps.example/store/developer?id=Sample%20Studio&hl=en");
	}
	public void Setting()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		settingpanel.SetActive(true);
		AdsManager.Instance.DestroyNativeSmallTopLeft();
		AdsManager.Instance.ShownativeaddsmallBottomRight();
		AdsManager.Instance.ShownativeaddsmallBottomLeft();

	}
	public void Back()
	{
		GetComponent<AudioSource>().Play();
		CarSelection.SetActive(false);
		MainPanel.SetActive(true);
		AdsManager.Instance.DestroyNativeSmallTopRight();

	}


	public void RateUs(){
		GetComponent<AudioSource>().Play();
		Application.OpenURL("https://apps.example/store/developer?id=Sample%20Studio&hl=en");
	}







	/// <summary>
	/// DayMode and NightMode play no click sound and make no ad calls, unlike the other handlers.
	/// </summary>
	public void DayMode(){
		DayLevel.SetActive (true);
		ModesPanel.SetActive (false);
	}

	public void NightMode(){
		NightLevel.SetActive (true);
		ModesPanel.SetActive (false);
	}

	/// <summary>
	/// Going from car selection to the mode panel removes both small top ads before showing the
	/// large top-left one, which modesback later removes.
	/// </summary>
	public void next(){
		CarSelection.SetActive (false);
		ModesPanel.SetActive (true);
		AdsManager.Instance.DestroyNativeSmallTopRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
		AdsManager.Instance.ShownativeaddLargeTopLeft();
	}

	public void LevelDayBack(){
		DayLevel.SetActive (false);
		ModesPanel.SetActive (true);
		AdsManager.Instance.ShowInterstitial();
	}
	public void modesback(){
		CarSelection.SetActive (true);
		ModesPanel.SetActive (false);
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallTopRight();
		AdsManager.Instance.ShownativeaddsmallTopLeft();
	}
	public void Settingback(){
		MainPanel.SetActive (true);
		settingpanel.SetActive (false);
		AdsManager.Instance.ShowInterstitial();
		AdsManager.Instance.DestroyNativeSmallBottomLeft();
		AdsManager.Instance.DestroyNativeSmallBottomRight();
		AdsManager.Instance.ShownativeaddsmallTopLeft();
	}

}
