/*
 * Runs an AdsManager through an interstitial, prints its closed flag, then requests a banner.
 */
using System;
using UnityEngine;

AdsManager ads = new GameObject().AddComponent<AdsManager>();
ads.ShowIntertitial();
Console.WriteLine(ads.intersititialClosed);
ads.RequestBanner();
