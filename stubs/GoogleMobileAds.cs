// Plain stand-in for the Google Mobile Ads plugin: no network, ads load at once.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }

    public enum AdPosition { Bottom }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            loaded = false;
            // Raises the close event at once inside Show, whereas the real plugin raises it only
            // after the user dismisses the ad.
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BannerView
    {
        string name;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            name = adSize + " " + adUnitId + " at " + position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine(name + " loaded");
        }

        public void Destroy()
        {
        }
    }
}
