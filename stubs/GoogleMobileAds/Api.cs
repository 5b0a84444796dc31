// Stand-in for the Google Mobile Ads plugin's API: a request loads at once; banners and interstitials
// print what the player would see, and an interstitial stays on screen until CloseOnScreen.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        // The loaded banners that are not destroyed, shown or hidden.
        public static readonly List<BannerView> Live = new List<BannerView>();
        public readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.position = position;
        }

        public bool shown { get; private set; }

        public void LoadAd(AdRequest request)
        {
            Live.Add(this);
            Show();
        }

        public void Show() => Set(true, "shown");

        public void Hide() => Set(false, "hidden");

        public void Destroy()
        {
            Set(false, "destroyed");
            Live.Remove(this);
        }

        void Set(bool value, string state)
        {
            if (Live.Contains(this))
            {
                shown = value;
                Engine.Print("banner " + position + " " + state);
            }
        }
    }

    public class InterstitialAd
    {
        internal static InterstitialAd onScreen;
        // The loaded interstitials that are not destroyed.
        public static readonly List<InterstitialAd> Live = new List<InterstitialAd>();
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Live.Add(this);
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                onScreen = this;
                Engine.Print("interstitial shown");
            }
        }

        public void Destroy()
        {
            loaded = false;
            Live.Remove(this);
        }

        // The player's tap on the close button of the ad on screen; false when none is shown.
        public static bool CloseOnScreen()
        {
            var ad = onScreen;
            if (ad == null)
            {
                return false;
            }
            onScreen = null;
            Engine.Print("interstitial closed");
            ad.OnAdClosed?.Invoke(ad, EventArgs.Empty);
            return true;
        }
    }
}
