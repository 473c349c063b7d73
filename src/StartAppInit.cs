/*
 * Initializes the StartApp singleton in Awake, then exposes argument-free public methods that
 * forward to its banner and interstitial calls with fixed anchors.
 */
using UnityEngine;
using VALDATEC.StartApp;

public class StartAppInit : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        StartAppAPI.Instance.Init();
    }

    /// <summary>
    /// Each banner request here counts against the singleton's try limit, so repeated calls stop
    /// placing banners once that limit is reached.
    /// </summary>
    public void TestShowBannerLowerCenter()
    {
        VALDATEC.StartApp.StartAppAPI.Instance.CreateBannerAd(TextAnchor.LowerCenter);
    }
    public void TestShowBannerUpperCenter()
    {
        VALDATEC.StartApp.StartAppAPI.Instance.CreateBannerAd(TextAnchor.UpperCenter);
    }
    public void TestHideBanner()
    {
        VALDATEC.StartApp.StartAppAPI.Instance.HideBanner();
    }
    public void TestLoadInterstitialAd()
    {
        VALDATEC.StartApp.StartAppAPI.Instance.LoadInterstitialAd();
    }
    public void TestShowInterstitialAd()
    {
        VALDATEC.StartApp.StartAppAPI.Instance.ShowInterstitialAd();
    }
}
