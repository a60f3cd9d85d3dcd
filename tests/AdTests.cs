/*
 * Checks which video network the ad script uses. The Maio callbacks printed to the console show
 * that Maio played, Advertisement.videosShown counts Unity Ads plays, and flag 150 records that
 * some video was played.
 */
using System;
using System.IO;
using UnityEngine.Advertisements;
using Xunit;

public class AdTests : SceneTest
{
    /// <summary>
    /// Swaps Console.Out for a buffer while the action runs and restores it in finally, so a
    /// throwing action cannot leave later tests writing into the buffer.
    /// </summary>
    private static string Logged(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void MoviePlay_plays_maio_first()
    {
        string log = Logged(Script<AdUnityMaio>().MoviePlay);

        Assert.Equal("Maio.OnFinishedAd('yourmediaid', 0, False, '')" + Environment.NewLine + "Maio.OnClosedAd('yourmediaid')" + Environment.NewLine, log);
        Assert.True(Flags[150]);
        Assert.Equal(0, Advertisement.videosShown);
    }

    [Fact]
    public void MoviePlay_falls_back_to_Unity_Ads_and_plays_nothing_when_neither_is_ready()
    {
        AdUnityMaio ads = Script<AdUnityMaio>();
        // With Maio reset and Unity Ads not ready, neither network can play, so the first
        // MoviePlay must leave flag 150 clear.
        Maio.Reset();
        Advertisement.ready = false;

        ads.MoviePlay();
        Assert.False(Flags[150]);

        Advertisement.ready = true;
        ads.MoviePlay();
        Assert.True(Flags[150]);
        Assert.Equal(1, Advertisement.videosShown);
    }

    [Fact]
    public void MoviePlayUnityAds_never_tries_maio()
    {
        string log = Logged(Script<AdUnityMaio>().MoviePlayUnityAds);

        Assert.Equal("", log);
        Assert.True(Flags[150]);
        Assert.Equal(1, Advertisement.videosShown);
    }
}
