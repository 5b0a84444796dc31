/*
 * Starts each test from the freshly launched title scene and checks its timed objects, the offline
 * notice on all three scenes, new game and continue, localised text, links, the back button,
 * banners, the launch interstitial and the answers to unreadable command lines. Timings are pinned
 * by pairs of waits, so each event must fall in the 0.2 second gap between them.
 */
using System.Linq;
using System.Text.RegularExpressions;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void TitleScreenShowsBannersHidesTheLoadingObjectsAndTurnsTheSpinner()
    {
        // Both banners are shown at launch, top first.
        Assert.Equal(new[] { AdPosition.Top, AdPosition.Bottom }, BannerView.Live.Where(b => b.shown).Select(b => b.position));
        float angle = Find("load_icon").transform.rotation.eulerAngles.z;
        Do("wait 1");
        // The spinner turns 80 degrees in one second, compared to two decimal places.
        Assert.Equal(80f, Find("load_icon").transform.rotation.eulerAngles.z - angle, 2);
        // NowLoading hides between 2.9 and 3.1 seconds in, and NowLoding1 is destroyed between 8.7
        // and 8.9.
        Do("wait 1.9");
        Assert.True(Active("NowLoading"));
        Do("wait 0.2");
        Assert.False(Active("NowLoading"));
        Do("wait 5.8");
        Assert.True(Exists("NowLoding1"));
        Do("wait 0.2");
        Assert.False(Exists("NowLoding1"));
    }

    [Fact]
    public void OfflineNoticeFollowsTheNetworkOnEveryScreen()
    {
        foreach (var scene in new[] { "title", "room1", "ending" })
        {
            Do("scene " + scene, "offline", "wait 0.1");
            Assert.True(Active("NetworkWindow") && Flags[0], scene);
            if (scene == "room1")
            {
                // In the room, on1 toggles three times in three seconds while offline and stops at
                // once when the network returns.
                Assert.Equal(3, Blinks("on1", 3));
                Do("online");
                Assert.Equal(0, Blinks("on1", 2));
            }
            Do("online", "wait 0.1");
            Assert.False(Active("NetworkWindow") || Flags[0], scene);
        }
    }

    [Fact]
    public void NewGameClearsTheFlagsAndOpensTheRoomAfterTheFade()
    {
        Do("wait 0.1");
        Set(5, 148);
        string said = Do("click MovesTitle.NewScene");
        // Carriage returns are removed so this exact sequence of lines matches on any newline
        // style.
        Assert.Equal("> click MovesTitle.NewScene\nbanner Top hidden\nbanner Bottom hidden\nsound: se2\n", said.Replace("\r", ""));
        Assert.DoesNotContain(true, Flags);
        Assert.DoesNotContain("scene: room1", Do("wait 1.9"));
        // Just before the room loads the fade is nearly opaque, and two seconds after it is fully
        // clear.
        Assert.InRange(SingletonMonoBehaviour<FadeManager>.Instance.fadeAlpha, 0.9f, 1f);
        Assert.Contains("scene: room1", Do("wait 0.2"));
        Do("wait 2");
        Assert.Equal(0f, SingletonMonoBehaviour<FadeManager>.Instance.fadeAlpha);
        Assert.Equal(0f, X("Howto"));
    }

    [Fact]
    public void ContinueBringsBackTheSavedFlagsFromTheTitleAndTheEnding()
    {
        // Saves with flag 7 after closing the how-to window, then relaunches; flag 9, set before
        // loading, must be dropped.
        Room(7);
        Do("click MovesWindow.CloseHowtoplay", "click MovesWindow.Save");
        Launch();
        Set(9);
        Do("wait 0.1", "click MovesTitle.LoadScene", "wait 4.1");
        Assert.True(Flags[7] && Flags[148] && !Flags[9]);
        // The loaded flag 148 starts the how-to window closed.
        Assert.Equal(-3000f, X("Howto"));

        Do("scene ending", "wait 0.1");
        Set(9);
        Flags[7] = false;
        // From the ending, loading restores the flags at the click, and the room follows within
        // 1.1 seconds.
        Assert.Contains("sound: se2", Do("click MoveEnd.LoadScene"));
        Assert.True(Flags[7] && !Flags[9]);
        Assert.Contains("scene: room1", Do("wait 1.1"));
        Assert.True(Flags[7] && Flags[148]);
    }

    [Fact]
    public void TextIsLocalisedForJapaneseKoreanAndTraditionalChineseOnly()
    {
        // Simplified Chinese falls back to the English text at size 30.
        var expected = new[]
        {
            (SystemLanguage.Japanese, "部屋から脱出しよう。", 28),
            (SystemLanguage.Korean, "방에서 탈출하자.", 26),
            (SystemLanguage.ChineseTraditional, "逃出這個房間吧。", 30),
            (SystemLanguage.ChineseSimplified, "Find the way out of the room.", 30),
        };
        foreach (var (language, text, size) in expected)
        {
            Launch(language);
            var shown = Find("Message").GetComponent<Text>();
            Assert.Equal((text, size), (shown.text, shown.fontSize));
        }
    }

    [Fact]
    public void LinksOpenTheirPages()
    {
        Assert.Contains("open url: https://studio.example/privacypolicy-en", Do("click MovesTitle.PrivacyPolicyPUSH"));
        Launch(SystemLanguage.Japanese);
        Assert.Contains("open url: https://studio.example/privacypolicy-jp", Do("click MovesTitle.PrivacyPolicyPUSH"));
        Room();
        string room = Do("click MovesWindow.OnBBSgoto", "click MovesWindow.FollowTwitter", "click MovesWindow.FollowGoogle", "click MovesWindow.GamesApp");
        Do("scene ending", "wait 0.1");
        string ending = Do("click MoveEnd.OnFollow", "click MoveEnd.OnReview", "click MoveEnd.GamesApp");
        // Each count is one less than the number of pieces left by splitting on the printed
        // prefix.
        Assert.Equal(4, room.Split("open url: https://").Length - 1);
        Assert.Equal(3, ending.Split("open url: https://").Length - 1);
        Assert.Contains("https://play.google.com/store/apps/details?id=com.example.puzzlegame", ending);
    }

    [Fact]
    public void BackButtonOpensTheQuitDialogOnAndroidOnly()
    {
        Do("key Escape", "wait 0.02");
        Assert.Equal(0f, X("End1"));
        Do("click Daiarogu.PushNo");
        Assert.Equal(4500f, X("End1"));
        Assert.Contains("quit", Do("click Daiarogu.PushYes"));
        Assert.True(Engine.QuitRequested);

        // On iPhone, Escape leaves the quit dialog at its closed 4500.
        Launch(platform: RuntimePlatform.IPhonePlayer);
        Do("key Escape", "wait 0.02");
        Assert.Equal(4500f, X("End1"));
    }

    [Fact]
    public void BannersShowHideAndDestroy()
    {
        string said = Do("click AdmobHeader.HeaderHide", "click AdmobHeader.HeaderShow", "click AdmobHeader.HeaderDestroy",
            "click AdmobFooter.FooterHide", "click AdmobFooter.FooterShow", "click AdmobFooter.FooterDestroy");
        // Singleline lets the pattern span the printed lines, so only their order is checked.
        Assert.Matches(new Regex("Top hidden.*Top shown.*Top destroyed.*Bottom hidden.*Bottom shown.*Bottom destroyed", RegexOptions.Singleline), said);
        Assert.Empty(BannerView.Live);
    }

    [Fact]
    public void LaunchInterstitialShowsAfterEightSecondsAndClosingItHidesTheLoadingObject()
    {
        // The launch ad appears between 7.9 and 8.1 seconds; closing it sets flag 151 and hides
        // nowload, and a second close finds nothing.
        Assert.DoesNotContain("interstitial shown", Do("wait 7.9"));
        Assert.Contains("interstitial shown", Do("wait 0.2"));
        Assert.True(Active("nowload"));
        Do("closead");
        Assert.True(Flags[151]);
        Assert.False(Active("nowload"));
        Assert.Contains("no ad on screen", Do("closead"));
    }

    [Fact]
    public void UnreadableLinesAreAnsweredAndTheRunGoesOn()
    {
        // Each bad line is answered in the output without stopping the run, and MovesTitle still
        // exists afterwards.
        Assert.Contains("can't read: jump", Do("jump"));
        Assert.Contains("can't read: wait soon", Do("wait soon"));
        Assert.Contains("can't read: click MovesTitle.Missing", Do("click MovesTitle.Missing"));
        Assert.Contains("no active MoveEnd", Do("click MoveEnd.OnTitle"));
        Assert.Contains("error: Scene 'attic' is not in the build", Do("scene attic"));
        Assert.True(Exists("MovesTitle"));
    }
}
