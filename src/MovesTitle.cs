/*
 * Title screen: Update shows the network window and sets flag 0 whenever the device is offline.
 * Both start buttons hide the two banner ads, begin a two-second fade to room1, reset the flags
 * and play sound 2. LoadScene then reads every flag back from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovesTitle : MonoBehaviour
{
    public GameObject NetworkWindow;
    public GameObject NowLoding1;

    void Start()
    {
        NetworkWindow.SetActive(false);
        Destroy(NowLoding1,9f);
    }

    void Update()
    {

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }

    }

    public void NewScene()
    {
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        // Removes only this component, which stops its per-frame network check once loading has
        // begun.
        Destroy(this);
    }

    public void LoadScene()
    {
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        // Runs after ResetFlags, so saved values replace the reset ones.
        Load();
        Destroy(this);
    }

    void Load()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // Keys are zero-padded to three digits, e.g. index 7 reads flag007; MovesWindow.Save
            // writes the same keys.
            string key = string.Format("flag{0:D3}", i);
            // A missing key reads as 0, so a flag that was never saved loads as false.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) == 0 ? false : true;

        }
    }

    public void PrivacyPolicyPUSH()
    {
        // Any language other than Japanese gets the English page.
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            Application.OpenURL("https://studio.example/privacypolicy-jp"); 

        }
        else
        {
            Application.OpenURL("https://studio.example/privacypolicy-en");

        }

    }
}
