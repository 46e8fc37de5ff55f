/*
 * Keeps one interstitial ad loaded. Start requests the first one, and showInterstitial shows it
 * only once it has loaded. Closing the ad destroys it and requests a new one, so the next call has
 * an ad ready.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;
public class Admob : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can reach the ad through Admob.instance.
    /// </summary>
    public static Admob instance;
    InterstitialAd interstitial;
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        RequestInterstitial();
    }
    public void showInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
    private void RequestInterstitial()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";
        this.interstitial = new InterstitialAd(adUnitId);
        this.interstitial.OnAdClosed += Interstitial_OnAdClosed;
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
    }

    private void Interstitial_OnAdClosed(object sender, EventArgs e)
    {
        interstitial.Destroy();
        RequestInterstitial();
    }
}
