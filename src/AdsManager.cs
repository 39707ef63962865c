/*
 * Keeps one persistent object that preloads an interstitial at startup, shows it on request and
 * reloads it on every call, with public flags recording when one is shown and closed; banners
 * reuse the same ad request.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdsManager : MonoBehaviour
{

    public static AdsManager Instance { get; set; }
    public bool interstitialLoaded;
    public bool intersititialClosed;
    const string interstitialAdId = "ca-app-pub-0000000000000000/0000000000";

    const string bannerADid = "ca-app-pub-0000000000000 /00000000000000";
    InterstitialAd interstitialAd;
    AdRequest request;
    BannerView bannerview;
    void Awake()
    {
        // A second copy destroys itself and returns before DontDestroyOnLoad or any ad loading, so
        // the duplicate loads no ads.
        if (Instance == null)
        {
            Instance = this;//if instance is null set to this
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        interstitialAd = new InterstitialAd(interstitialAdId);
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
        interstitialAd.OnAdClosed += InterstitialAd_onAdClosed;
    }

    public void RequestBanner()
    {
        // Skipped on the first call, when no banner exists; afterwards the old banner is destroyed
        // so repeated calls don't stack banners.
        bannerview?.Destroy();
        bannerview = new BannerView(bannerADid, AdSize.Banner, AdPosition.Bottom);
        bannerview.LoadAd(request);
    }

    public void ShowIntertitial()
    {
        if (interstitialAd.IsLoaded())
        {
            interstitialLoaded = true;
            interstitialAd.Show();
            print("Loaded and showm intertitial");
        }
        else { print("Not Ready yet"); }
        // Runs whether or not an ad was shown, so each call requests a fresh interstitial.
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
    }

    private void InterstitialAd_onAdClosed(object sender, System.EventArgs e)
    {
        print("succes'the ad is closed now");
        interstitialLoaded = false;
        intersititialClosed = true;
    }

    

}
