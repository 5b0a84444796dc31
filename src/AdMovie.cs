using UnityEngine;
using UnityEngine.Advertisements;


public class AdMovie : MonoBehaviour
{
    public const string MaioMediaId = "YOUR_MAIO_MEDIA_ID"; // "Your Media ID";
    // Start is called before the first frame update
    void Start()
    {
        Maio.Start(MaioMediaId);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void MoviePlay()
    {
        // maio is tried first. Unity Ads is used only when maio has nothing ready, and if neither
        // is ready nothing happens.
        if (Maio.CanShow())
        {
            // Flag 150 is set just before showing so AdmobBG skips its interstitial on the resume
            // that follows.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Maio.Show();
        }
        else if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }
    }
    /// <summary>
    /// Unity Ads only, with the same flag 150 rule as MoviePlay.
    /// </summary>
    public void UnityAdsPlay()
    {
        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }
    }
}
