/*
 * In-game menu controller that slides panels on and off screen with DOTween local moves, playing
 * sound effect 8 on each open or close. Flags 147 and 148 record that the story and how-to panels
 * were dismissed, so Start only brings them into view while those flags are unset. Update mirrors
 * network loss into flag 0 and the network window every frame. Save writes every flag to
 * PlayerPrefs under the keys MovesTitle.Load reads back.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MovesWindow : MonoBehaviour
{
    public RectTransform storywindow;
    public GameObject seikou;
    public RectTransform Howto;
    public RectTransform Menuwindow;
    public GameObject NetworkWindow;
    public RectTransform SNSwindow;

    void Start()
    {
        NetworkWindow.SetActive(false);
        // seikou is the save confirmation: Save shows it, and the menu and SNS close handlers hide
        // it again.
        seikou.SetActive(false);

        if(!SingletonMonoBehaviour<FlagManager>.Instance.flags[148])
        {
            // A duration of 0 places the panel at the origin at once instead of animating it in.
            Howto.DOLocalMove(new Vector3(0, 0, 0), 0);

        }

        if(!SingletonMonoBehaviour<FlagManager>.Instance.flags[147])
        {
            storywindow.DOLocalMove(new Vector3(0, 0, 0), 0);

        }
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

    public void OpenHowtoplay()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Howto.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }

    public void CloseHowtoplay()
    {
        // Marks the guide as seen, so Start will not bring it back while this flag stays set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Howto.DOLocalMove(new Vector3(-3000, 0, 0), 0.8f);
    }

    public void CloseStory()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // With zero duration the story panel jumps off screen instead of sliding like the other
        // panels.
        storywindow.DOLocalMove(new Vector3(-7500, 0, 0), 0); 
    }

    public void MenuOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Menuwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }

    public void MenuClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        seikou.SetActive(false);
        Menuwindow.DOLocalMove(new Vector3(3000, 0, 0), 0.8f);
    }

    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        SNSwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }

    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        seikou.SetActive(false);
        SNSwindow.DOLocalMove(new Vector3(-6500, 0, 0), 0.8f);
    }



    public void Save()
    {

        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            // Each flag is stored as 1 or 0, e.g. index 12 under the key flag012.
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);

        }
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
        // The confirmation appears only after every key has been written.
        seikou.SetActive(true);
    }

    public void OnBBSgoto()
    {
        Application.OpenURL("https://game-bbs.net/bbs/forum/195/");
    }

    public void FollowTwitter()
    {
        Application.OpenURL("https://mobile.twitter.com/example_studio");
    }

    public void FollowGoogle()
    {
        Application.OpenURL("https://plus.google.com/+ExampleStudio");
    }

    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
    }
}
