/*
 * Exercises the first room, which every test enters through the constructor after the base launch.
 * Tests set flags directly, type clicks and waits, then read positions, active states, printed
 * sounds and the flag array to check saving, ads, sliding windows, item icons and frames, scene
 * pictures, dial locks and timed sequences. Positions are compared exactly, so any change to slide
 * distances or timings breaks the matching assertion.
 */
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using Xunit;

public class RoomTests : Play
{
    /// <summary>
    /// Enters room1 and waits 0.1 seconds so each test starts with the scene running.
    /// </summary>
    public RoomTests() => Room();

    [Fact]
    public void SaveWritesEveryFlagAndShowsTheConfirmation()
    {
        // Set flags must save as 1 and untouched ones such as 0 as 0, one line per flag.
        Set(3, 151);
        Assert.Contains("sound: se0", Do("click MovesWindow.Save"));
        var lines = Prefs.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(Flags.Length, lines.Length);
        Assert.Contains("flag000=0", lines);
        Assert.Contains("flag003=1", lines);
        Assert.Contains("flag151=1", lines);
        Assert.True(Active("seikou"));
        Do("click MovesWindow.MenuClose");
        Assert.False(Active("seikou"));
    }

    [Fact]
    public void ResumeShowsAnInterstitialUnlessAVideoAdJustPlayed()
    {
        int live = InterstitialAd.Live.Count;
        // Resume shows the overlay at once; the ad appears between 0.06 and 0.12 seconds later and
        // sets flag 151, and closing it clears both.
        Do("pause", "resume");
        Assert.True(Active("Load1"));
        Assert.DoesNotContain("interstitial shown", Do("wait 0.06"));
        Assert.Contains("interstitial shown", Do("wait 0.06"));
        Assert.True(Flags[151]);
        Do("closead");
        Assert.False(Active("Load1") || Flags[150] || Flags[151]);
        // Each new request destroys the ad it replaces.
        Assert.Equal(live, InterstitialAd.Live.Count);

        // A video press just before pausing sets flag 150, which suppresses both the overlay and
        // the interstitial on that resume.
        Do("click AdMovie.MoviePlay", "pause", "resume");
        Assert.False(Active("Load1") || Flags[150] || Flags[151]);
        Assert.Equal(live, InterstitialAd.Live.Count);
        Assert.DoesNotContain("interstitial shown", Do("wait 0.2"));

        // Flag 151 left by the launch ad hides the overlay at once; the ad still shows.
        Set(151);
        Do("pause", "resume");
        Assert.False(Active("Load1"));
        Assert.Contains("interstitial shown", Do("wait 0.2"));
    }

    [Fact]
    public void VideoAdsPlayMaioWhenItCanShowElseUnityAds()
    {
        // Right after a relaunch the first MoviePlay gets the fallback network; once flag 150
        // clears after 0.1 seconds, the second press gets the preferred one.
        Launch();
        Do("scene room1");
        Assert.Contains("video: unity ads", Do("click AdMovie.MoviePlay"));
        Assert.True(Flags[150]);
        Do("wait 0.1");
        Assert.False(Flags[150]);
        Assert.Contains("video: maio", Do("click AdMovie.MoviePlay"));
        Assert.True(Flags[150]);
        Assert.Contains("video: unity ads", Do("click AdMovie.UnityAdsPlay"));
        Flags[150] = false;
        // Offline, the direct button prints nothing and leaves flag 150 clear.
        Assert.DoesNotContain("video", Do("offline", "click AdMovie.UnityAdsPlay"));
        Assert.False(Flags[150]);
    }

    [Fact]
    public void WindowsSlideInAndOut()
    {
        Assert.Equal((0f, 0f), (X("Howto"), X("storywindow")));
        Do("click MovesWindow.CloseHowtoplay", "wait 0.4");
        // At 0.4 seconds the how-to window is partway out; by 0.9 it rests at -3000.
        Assert.InRange(X("Howto"), -2000f, -1000f);
        Do("wait 0.5");
        Assert.Equal(-3000f, X("Howto"));
        // Closing both the how-to and story windows leaves flags 147 and 148 set.
        Do("click MovesWindow.OpenHowtoplay", "wait 0.9", "click MovesWindow.CloseStory");
        Assert.Equal((0f, -7500f), (X("Howto"), X("storywindow")));
        Assert.True(Flags[147] && Flags[148]);
        Do("click MovesWindow.MenuOpen", "click MovesWindow.SNSOpen", "wait 0.9");
        Assert.Equal((0f, 0f), (X("Menuwindow"), X("SNSwindow")));
        Do("click MovesWindow.MenuClose", "click MovesWindow.SNSClose", "wait 0.9");
        Assert.Equal((3000f, -6500f), (X("Menuwindow"), X("SNSwindow")));

        // Re-entering with 147 and 148 still set starts both windows already closed.
        Room();
        Assert.Equal((-3000f, -7500f), (X("Howto"), X("storywindow")));
    }

    [Fact]
    public void ItemIconsFollowTheirFlags()
    {
        // Flag n shows ItemN and flag n + 20 hides it although flag n stays set, so item 3 uses
        // flags 3 and 23.
        for (int n = 1; n <= 10; n++)
        {
            Set(n);
            Do("wait 0.02");
            Assert.True(Active("Item" + n), "item " + n);
            Set(n + 20);
            Do("wait 0.02");
            Assert.False(Active("Item" + n), "item " + n);
        }

        // Hide-only variants stay hidden once their flag is cleared; Icon2_1 and Icon4_1 come back.
        var variants = new[] { ("Icon1_1", 79, false), ("Icon2_1", 81, true), ("Icon4_1", 105, true), ("Icon6_1", 107, false),
            ("Icon6_2", 86, false), ("Icon7_1", 88, false), ("Icon8_1", 90, false) };
        // Each variant hides when its flag is set and is checked again after the flag is cleared
        // by hand.
        foreach (var (icon, flag, returns) in variants)
        {
            Set(flag);
            Do("wait 0.02");
            Assert.False(Active(icon), icon);
            Flags[flag] = false;
            Do("wait 0.02");
            Assert.Equal(returns, Active(icon));
        }
        // Flag 132 shows Icon3_1 over 106; Icon10_1 needs both 92 and 93 to hide.
        foreach (var (flag, icon, shown) in new[] { (106, "Icon3_1", false), (132, "Icon3_1", true), (92, "Icon10_1", true), (93, "Icon10_1", false) })
        {
            // Flags pile up across this loop: 106 hides Icon3_1 and adding 132 shows it; 92 alone
            // leaves Icon10_1 shown and adding 93 hides it.
            Set(flag);
            Do("wait 0.02");
            Assert.Equal(shown, Active(icon));
        }
    }

    [Fact]
    public void ItemFramesSelectOneHeldItemAtATime()
    {
        Set(Enumerable.Range(1, 10).ToArray());
        for (int n = 1; n <= 10; n++)
        {
            // Clicking frame n shows only WakuN and sets only flag 10 + n, so frame 4 sets flag 14
            // and clears the previous choice.
            Do($"click ItemWaku.ITEM{n:D2}waku");
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i == n), Enumerable.Range(1, 10).Select(i => Active("Waku" + i)));
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i == n), Enumerable.Range(11, 10).Select(i => Flags[i]));
        }
        Assert.Contains("sound: se8", Do("click ItemWaku.ITEM10waku"));
        Assert.False(Active("Waku10") || Flags[20]);

        // With flag 22 set, frame 2 no longer selects while frame 3 still does; closing the panel
        // clears the choice and parks it at -2500.
        Set(22);
        Do("click ItemWaku.ITEM02waku", "click ItemWaku.ITEM03waku");
        Assert.False(Active("Waku2") || Flags[12]);
        Assert.True(Active("Waku3") && Flags[13]);
        Do("click ItemWaku.ITEM_CLOSE");
        Assert.False(Active("Waku3") || Flags[13]);
        Assert.Equal(-2500f, X("PanelItems"));
    }

    [Fact]
    public void ItemDetailsOpenThePageTheFlagsPick()
    {
        // Each row is an item, the exact flags set, and where PanelItems must land, null meaning
        // the page stays shut at -2500; for item 3, adding 106 gives 20000 and then adding 132
        // gives 17500.
        var pages = new (int item, int[] flags, float? x)[]
        {
            (1, new[] { 11, 78 }, 0), (1, new[] { 11, 78, 79 }, 2500), (2, new[] { 12, 80 }, 7500), (2, new[] { 12, 80, 81 }, 10000),
            (3, new[] { 13, 82 }, 15000), (3, new[] { 13, 82, 106 }, 20000), (3, new[] { 13, 82, 106, 132 }, 17500),
            (4, new[] { 14, 83 }, 22500), (5, new[] { 15, 83 }, 30000), (6, new[] { 16, 85 }, 37500), (6, new[] { 16, 85, 107 }, 40000),
            (6, new[] { 16, 85, 107, 86 }, 42500), (6, new[] { 16, 85, 86 }, null), (7, new[] { 17, 87 }, 45000),
            (7, new[] { 17, 87, 88 }, 47500), (8, new[] { 18, 89 }, 52500), (8, new[] { 18, 89, 90 }, 55000), (9, new[] { 19, 91 }, 62500),
            (10, new[] { 20, 92 }, 72500), (10, new[] { 20, 93 }, 72500), (10, new[] { 20, 92, 93 }, 75000), (10, new[] { 92, 93 }, null),
        };
        foreach (var (item, flags, x) in pages)
        {
            // Closing the panel and clearing every flag first keeps each row independent of the
            // one before.
            Do("click ItemWaku.ITEM_CLOSE");
            Array.Clear(Flags);
            Set(flags);
            Do("click MoveAboutItems.OpenItem" + item);
            Assert.True((x ?? -2500f) == X("PanelItems"), $"item {item} with {string.Join(",", flags)}");
        }
    }

    [Fact]
    public void ScenePicturesFollowTheirFlags()
    {
        // Each pair is a flag and the Kesi picture it hides; each picture is checked visible
        // first, so earlier flags must not hide later pictures.
        var hides = new[] { (115, 2), (113, 3), (120, 4), (119, 6), (82, 7), (121, 8), (122, 9), (127, 10), (129, 12), (132, 13), (133, 14) };
        foreach (var (flag, kesi) in hides)
        {
            Do("wait 0.02");
            Assert.True(Active("Kesi" + kesi), "Kesi" + kesi);
            Set(flag);
            Do("wait 0.02");
            Assert.False(Active("Kesi" + kesi), "Kesi" + kesi);
        }
        Assert.False(Active("Kesi5") || Active("Kesi11"));
        Set(128, 105);
        Do("wait 0.02");
        Assert.True(Active("Kesi11"));
        Assert.False(Active("Kesi1"));
        // Clearing 105 alone brings Kesi1 back.
        Flags[105] = false;
        Do("wait 0.02");
        Assert.True(Active("Kesi1"));
    }

    [Theory]
    [InlineData("No18box1Answer", "Box1", "4625", -60000f)]
    [InlineData("No18box2Answer", "Box2", "349", -75000f)]
    [InlineData("No18box3Answer", "Box3", "498524", -177500f)]
    [InlineData("No18box4Answer", "Box4", "357018", -285000f)]
    public void DialLocksOpenOnTheirCodeOnly(string box, string dials, string code, float stage)
    {
        Assert.Contains("sound: se32", Do($"click {box}.AnswerButton"));
        Assert.Equal(0f, X("PanelRooms"));
        // For code 4625 the first dial takes 4 + 10 = 14 presses and the others 6, 2 and 5, each
        // playing se30; the sprite name must then equal the digit.
        for (int dial = 1; dial <= code.Length; dial++)
        {
            // The first dial goes once round past 9 before it stops on its digit.
            int presses = code[dial - 1] - '0' + (dial == 1 ? 10 : 0);
            for (int i = 0; i < presses; i++)
            {
                Assert.Contains("sound: se30", Do($"click {box}.PushBotton{dial}"));
            }
            Assert.Equal(code[dial - 1].ToString(), Find(dials + "Dial" + dial).GetComponent<Image>().sprite.name);
        }
        Assert.Contains("sound: se31", Do($"click {box}.AnswerButton"));
        Assert.Equal(stage, X("PanelRooms"));
        // After a manual reset, one extra press on the last dial spoils the code, so answering
        // plays se32 and the room stays at 0.
        Find("PanelRooms").transform.localPosition = default;
        Assert.Contains("sound: se32", Do($"click {box}.PushBotton{code.Length}", $"click {box}.AnswerButton"));
        Assert.Equal(0f, X("PanelRooms"));
    }

    [Fact]
    public void TimedSequencesMoveTheRoomAndHideTheirPictures()
    {
        // The guarded sequences do nothing without their flags.
        Assert.DoesNotContain("sound", Do("click No18Amime1.Amime1", "click No18Amime4.Amime1", "click No18Amime5.Amime5"));
        // Those clicks leave the room unmoved as well as silent.
        Assert.Equal(0f, X("PanelRooms"));

        Set(6, 85, 107);
        // With flags 6, 85 and 107, selecting item 6 unlocks the first sequence, which clears flag
        // 16, and repeating the clicks afterwards does nothing.
        Assert.Contains("sound: se13", Do("click ItemWaku.ITEM06waku", "click No18Amime1.Amime1"));
        Assert.True(Flags[115] && Flags[26] && !Flags[16] && !Active("Waku6"));
        // It jumps to -25000, hides Pic1 at 2 seconds and each later picture 1.5 seconds apart,
        // then moves to -27500 at 20.
        Sequence(-25000, -27500, 20, 2, 3.5f, 5, 6.5f, 8, 9.5f, 11, 12.5f, 14, 15.5f, 17, 18.5f);
        Assert.DoesNotContain("sound", Do("click ItemWaku.ITEM06waku", "click No18Amime1.Amime1"));

        Assert.Contains("sound: se29", Do("click No18Amime2.Amime2"));
        Sequence(-140000, -142500, 9, 3, 6, 8);
        Assert.Contains("sound: se34", Do("click No18Amime3.Amime1"));
        Sequence(-190000, -182500, 9, 1, 2, 3, 4, 5, 6, 7, 8);

        Set(13, 82);
        // Flags 13 and 82 unlock the fourth sequence, which sets 132 and runs only once.
        Assert.Contains("sound: se42", Do("click No18Amime4.Amime1"));
        Assert.True(Flags[132]);
        Sequence(-260000, -257500, 5);
        Assert.DoesNotContain("sound", Do("click No18Amime4.Amime1"));

        Set(15, 84);
        Assert.Contains("sound: se45", Do("click No18Amime5.Amime5"));
        Sequence(-297500, -295000, 8, 2, 4, 6);
    }

    // Checks one running sequence: the stage it jumps to, each picture hiding in time, and the stage it ends on.
    void Sequence(float first, float last, float end, params float[] hides)
    {
        Assert.Equal(first, X("PanelRooms"));
        // Each picture is checked 0.1 seconds either side of its hide time: for hides 2 and 3.5
        // the waits are 1.9, 0.2, 1.3 and 0.2, leaving now at 3.6.
        float now = 0;
        for (int pic = 1; pic <= hides.Length; pic++)
        {
            Do($"wait {hides[pic - 1] - now - 0.1f}");
            Assert.True(Active("Pic" + pic), "Pic" + pic);
            Do("wait 0.2");
            Assert.False(Active("Pic" + pic), "Pic" + pic);
            now = hides[pic - 1] + 0.1f;
        }
        // The room must keep its first stage 0.1 seconds before end and show the last stage 0.1
        // seconds after.
        Do($"wait {end - now - 0.1f}");
        Assert.Equal(first, X("PanelRooms"));
        Do("wait 0.2");
        Assert.Equal(last, X("PanelRooms"));
        // Shows all twelve pictures again so the next sequence starts with each one visible.
        for (int pic = 1; pic <= 12; pic++)
        {
            Find("Pic" + pic).SetActive(true);
        }
    }

    [Fact]
    public void ReturnToTitleAsksFirst()
    {
        Do("click TitleDaiarogu.TitleBotton");
        Assert.Equal(0f, X("Title1"));
        Do("click TitleDaiarogu.PushNoBot");
        Assert.Equal(6500f, X("Title1"));
        // Yes hides both banners, and the title loads between 1.9 and 2.1 seconds later.
        string said = Do("click TitleDaiarogu.PushYesBot");
        Assert.Contains("banner Top hidden", said);
        Assert.Contains("banner Bottom hidden", said);
        Assert.DoesNotContain("scene: title", Do("wait 1.9"));
        Assert.Contains("scene: title", Do("wait 0.2"));
    }

    [Fact]
    public void SoundButtonsPlayTheirSounds()
    {
        Assert.Contains("sound: se8", Do("click Se_go.Sego"));
        Assert.Contains("sound: se2", Do("click Se_go2.Sego2"));
        // The BGM button must actually start the Taki_BGM source, not only print.
        Assert.Contains("music: Taki_BGM plays", Do("click SEmizu.BgmPlay"));
        Assert.True(Find("Taki_BGM").GetComponent<UnityEngine.AudioSource>().isPlaying);
        Assert.Contains("music: Taki_BGM stops", Do("click SEmizu.BgmStop"));
    }
}
