using GoogleMobileAds.Api;

using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Contract for the global ads settings: app ID, app volume, mute, and iOS pause when in the
    /// background.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// Initializes the application with an application ID.
        void Initialize(string appId);

        /// Sets the global app volume.
        void SetApplicationVolume(float volume);

        /// Sets the global app mute.
        void SetApplicationMuted(bool muted);

        /// Sets the iOS app pause on background.
        void SetiOSAppPauseOnBackground(bool pause);
    }

    /// <summary>
    /// LoadAd returns nothing; its outcome arrives through the failure event or the custom template
    /// loaded event.
    /// </summary>
    public interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }

    /// <summary>
    /// One loaded custom template ad: its template id, its text and image assets by key, and click
    /// and impression reporting.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        String GetTemplateId();

        byte[] GetImageByteArray(String key);

        List<string> GetAvailableAssetNames();

        String GetText(String key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
