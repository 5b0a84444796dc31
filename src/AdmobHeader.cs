/*
 * Creates a smart-size AdMob banner at the top of the screen on Start, then shows, hides or
 * destroys it on request. The view lives in a static field, so every call acts on the banner most
 * recently created by any instance.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour
{
	public string Android_Banner;
	public string ios_Banner;

	public static BannerView bannerView;
	private AdRequest request;
    // Start is called before the first frame update
    void Start()
    {
		RequestBanner1();
	}
		
	private void RequestBanner1()
	{
		string adUnitId = Android_Banner;

		// bannerViewの作成
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

		// AdRequestの作成
		AdRequest request = new AdRequest.Builder().Build();

		// bannerViewに広告をロードする
		bannerView.LoadAd(request);
	}
	public void HeaderShow()
    {
		bannerView.Show();
    }
	public void HeaderHide()
	{
		bannerView.Hide();
	}
	public void HeaderDestroy()
    {
		bannerView.Destroy();
    }
}
