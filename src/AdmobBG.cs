/*
 * Shows an AdMob interstitial each time the app resumes from pause, first activating the Load1
 * object, and loads a fresh ad after every close. It shares FlagManager flags with other scripts:
 * flag 150 suppresses the resume ad and flag 151 marks that an ad was shown, and both are cleared
 * here once the ad closes or cannot be shown. Awake requests the first ad, the pause handler shows
 * it through a 0.1 s Invoke, and the close handler destroys it and requests another.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobBG : MonoBehaviour
{
    public GameObject Load1;

    public string Android_Interstitial;
    public string ios_Interstitial;

    private InterstitialAd interstitial;

    private AdRequest request;

    private bool is_close_interstitial;

    void Awake()
    {
        RequestInterstitial();

        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }
    public void OnApplicationPause(bool pauseStatus)
    {
        if (!pauseStatus)//アプリがポーズから戻ったかどうか？
        {
            if (interstitial.IsLoaded() && !SingletonMonoBehaviour<FlagManager>.Instance.flags[150])//admobがロードされていて、広告のポーズフラグが立っていないかチェックする
            {
                Load1.SetActive(true);
                // insute is invoked by name as a string, so renaming the method silently breaks
                // this delayed show.
                Invoke("insute", 0.1f);
            }
            else
            {
                //admobがロードされていなかったら
                is_close_interstitial = true;
                RequestInterstitial();
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[151] = false;
            }
        }
        if(!pauseStatus && SingletonMonoBehaviour<FlagManager>.Instance.flags[151])
        {
            Load1.SetActive(false);
        }
    }

    void insute()
    {
        interstitial.Show();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[151] = true;
    }

    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;

        // Destroy runs only after a close or a failed resume; on the first call from Awake the
        // flag is false and interstitial is still null.
        if (is_close_interstitial)
            interstitial.Destroy();

        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);
        interstitial.OnAdClosed += HandleInterstitialClosed;

        is_close_interstitial = false;
    }
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        is_close_interstitial = true;
        RequestInterstitial();
        Load1.SetActive(false);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[151] = false;
    }
}
