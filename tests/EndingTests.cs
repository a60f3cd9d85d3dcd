/*
 * Follows both endings. The ending button plays sound 18, hides every banner and removes the Moves
 * script, and after a 3 second fade the ending scene loads with MoveEnd. The end screen then drops
 * its cover, watches reachability and returns to the title.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class EndingTests : SceneTest
{
    private static string Scene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    [Theory]
    [InlineData("GameEnding1", "ending1")]
    [InlineData("GameEnding2", "ending2")]
    public void An_ending_fades_for_3_seconds_into_its_scene(string ending, string endScene)
    {
        Moves moves = Script<Moves>();

        // Binds the method named in the theory data to the Moves instance, so one body covers
        // GameEnding1 and GameEnding2.
        Assert.Equal(new[] { "18" }, Tap((Action)Delegate.CreateDelegate(typeof(Action), moves, ending)));
        Assert.False(AdmobHeader.bannerView.IsShowing);
        Assert.False(AdmobFooter.bannerView.IsShowing);
        Assert.False(Daiarogu.bannerView.IsShowing);
        Assert.Null(Script<Moves>());

        // Tap already ran one frame, so this leaves the total one frame short of 3 seconds with
        // the scene name still empty. The next frame completes 3 seconds and the ending scene
        // becomes active.
        Wait(3 - 2 * Host.FrameSeconds);
        Assert.Equal("", Scene);
        Host.Frame();
        Assert.Equal(endScene, Scene);
        Assert.NotNull(Script<MoveEnd>());
    }

    [Fact]
    public void The_end_screen_uncovers_watches_the_connection_and_goes_to_the_title()
    {
        Set(1);
        Tap(Script<Moves>().GameEnding1);
        Wait(3);
        MoveEnd end = Script<MoveEnd>();
        Assert.True(Flags[1]);

        // Cover1 must still exist 5 seconds into the end screen and be gone one second later.
        Wait(5);
        Assert.NotNull(end.Cover1);
        Wait(1);
        Assert.True(end.Cover1 == null);

        // Losing the connection shows NetworkWindow and sets flag 0 within a frame, and any
        // reachable state clears both again.
        Application.internetReachability = NetworkReachability.NotReachable;
        Host.Frame();
        Assert.True(end.NetworkWindow.activeSelf);
        Assert.True(Flags[0]);
        Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
        Host.Frame();
        Assert.False(end.NetworkWindow.activeSelf);
        Assert.False(Flags[0]);

        end.OnFollow();
        end.AppGame();
        end.OnReview();
        Assert.Equal(3, Application.openedURLs.Count);

        AdmobHeader.bannerView.Show();
        Tap(end.OnTitle);
        Assert.False(AdmobHeader.bannerView.IsShowing);
        Wait(3);
        Assert.Equal("title", Scene);
        Assert.NotNull(SingletonMonoBehaviour<FadeManager>.Instance);
        Assert.True(Flags[1]);
    }
}
