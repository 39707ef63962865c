/*
 * Tests AdsManager's singleton, interstitial closing and banner loading through the stubs by
 * capturing console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsManagerTests
{
    StringWriter output = new StringWriter();

    public AdsManagerTests()
    {
        Console.SetOut(output);
        // xUnit makes a new instance for each test, so this clears the static singleton every
        // time.
        AdsManager.Instance = null;
    }

    [Fact]
    public void SecondManagerLeavesTheFirstAsInstance()
    {
        AdsManager first = new GameObject().AddComponent<AdsManager>();
        new GameObject().AddComponent<AdsManager>();
        Assert.Same(first, AdsManager.Instance);
    }

    [Fact]
    public void EachShowIsClosedOnce()
    {
        AdsManager ads = new GameObject().AddComponent<AdsManager>();
        ads.ShowIntertitial();
        ads.ShowIntertitial();
        Assert.True(ads.intersititialClosed);
        // Splitting on the message yields one more piece than it has occurrences, so 3 means it
        // was printed exactly twice.
        Assert.Equal(3, output.ToString().Split("succes'the ad is closed now").Length);
    }

    [Fact]
    public void BannerLoadsAtBottom()
    {
        new GameObject().AddComponent<AdsManager>().RequestBanner();
        Assert.Contains("ca-app-pub-0000000000000 /00000000000000 at Bottom loaded", output.ToString());
    }
}
