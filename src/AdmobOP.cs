/*
 * Requests an AdMob interstitial on Awake and shows it 8 seconds later only if it has finished
 * loading by then. When the ad closes, it sets FlagManager flag 151 and hides the nowload object.
 * A later resume from pause also hides nowload while flag 151 is set.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobOP : MonoBehaviour
{
	public GameObject nowload;

    public string Android_Interstitial;
	public string ios_Interstitial;

	private InterstitialAd interstitial;

	private AdRequest request;

	private bool is_close_interstitial;

	void Awake()
	{
		RequestInterstitial();

		Invoke("admobads", 8f);
	}

	void admobads()
    {
		if (interstitial.IsLoaded())
        {
			interstitial.Show();
        }
    }
    public void OnApplicationPause(bool pauseStatus)
    {
        if (!pauseStatus && SingletonMonoBehaviour<FlagManager>.Instance.flags[151])
        {
            nowload.SetActive(false);
        }
    }

    public void RequestInterstitial()
	{
		string adUnitId = Android_Interstitial;

		// Nothing here reloads after a close; the flag only lets a later RequestInterstitial call
		// destroy the old ad first.
		if (is_close_interstitial)
			interstitial.Destroy();

		interstitial = new InterstitialAd(adUnitId);
		request = new AdRequest.Builder().Build();

		interstitial.LoadAd(request);
		interstitial.OnAdClosed += HandleAdClosed;

		is_close_interstitial = false;
	}

	void HandleAdClosed(object sender, System.EventArgs e)
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[151] = true;
		nowload.SetActive(false);
        is_close_interstitial = true;
    }
}
