// Stand-in for the ad networks: no ad SDK. Each call writes one line to the log naming the ad that
// it shows or removes.
using System.Runtime.CompilerServices;
using UnityEngine;

public class AdsManager
{
    public static AdsManager Instance { get; } = new AdsManager();

    public void ShowInterstitial() => Say();
    public void ShowUnityHeyzapAdmob() => Say();
    public void ShowHeyzappUnityAndAdmob() => Say();
    public void ShownativeaddLargeTopLeft() => Say();
    public void ShownativeaddsmallTopLeft() => Say();
    public void ShownativeaddsmallTopRight() => Say();
    public void ShownativeaddsmallBottomLeft() => Say();
    public void ShownativeaddsmallBottomRight() => Say();
    public void ShownativeaddsmallBottomCentre() => Say();
    public void DestroyNativeLargeTopLeft() => Say();
    public void DestroyNativeSmallTopLeft() => Say();
    public void DestroyNativeSmallTopRight() => Say();
    public void DestroyNativeSmallBottomLeft() => Say();
    public void DestroyNativeSmallBottomRight() => Say();
    public void DestroyNativeSmallBottomCentre() => Say();

    static void Say([CallerMemberName] string ad = null) => Debug.Log("Ad: " + ad);
}
