/*
 * Plays the ending scene through typed commands and checks its two tracks, a background that
 * toggles twice in six seconds, and a title return that lands between 2.9 and 3.1 seconds after
 * the click.
 */
using Xunit;

public class EndingTests : Play
{
    [Fact]
    public void EndingPlaysItsMusicBlinksAndReturnsToTheTitle()
    {
        string said = Do("scene ending", "wait 0.1");
        Assert.Contains("music: EndBGM plays", said);
        Assert.Contains("music: EndSystem plays", said);
        Assert.Equal(2, Blinks("ImageBG", 6));
        Assert.False(Exists("kaba1"));
        said = Do("click MoveEnd.OnTitle");
        Assert.Contains("banner Top hidden", said);
        Assert.Contains("banner Bottom hidden", said);
        Assert.DoesNotContain("scene: title", Do("wait 2.9"));
        Assert.Contains("scene: title", Do("wait 0.2"));

        // Re-entering with flag 149 set starts neither track.
        Set(149);
        Assert.DoesNotContain("plays", Do("scene ending", "wait 0.1"));
    }
}
