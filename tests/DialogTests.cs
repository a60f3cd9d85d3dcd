/*
 * Drives the quit dialog. The back key hides the header and footer banners, shows the dialog
 * banner and moves End1 to the origin, No undoes all three, and off Android the key is ignored.
 */
using UnityEngine;
using Xunit;

public class DialogTests : SceneTest
{
    [Fact]
    public void The_back_key_opens_the_quit_dialog_and_No_closes_it()
    {
        Assert.True(AdmobHeader.bannerView.IsShowing);
        Assert.True(AdmobFooter.bannerView.IsShowing);
        Assert.False(Daiarogu.bannerView.IsShowing);

        Host.PressKey(KeyCode.Escape);
        Host.Frame();
        Host.Frame();
        Assert.False(AdmobHeader.bannerView.IsShowing);
        Assert.False(AdmobFooter.bannerView.IsShowing);
        Assert.True(Daiarogu.bannerView.IsShowing);
        Assert.Equal(new Vector3(0, 0, 0), At("End1"));

        Tap(Script<Daiarogu>().PushNo);
        Assert.True(AdmobHeader.bannerView.IsShowing);
        Assert.True(AdmobFooter.bannerView.IsShowing);
        Assert.False(Daiarogu.bannerView.IsShowing);
        // 4500 on x is where End1 sits while the dialog is closed, the same value the non-Android
        // test expects to stay untouched.
        Assert.Equal(new Vector3(4500, 0, 0), At("End1"));
    }

    [Fact]
    public void Yes_quits_and_AdDestroy_hides_the_dialog_banner()
    {
        Daiarogu dialog = Script<Daiarogu>();
        // The banner is shown first so that AdDestroy has something to hide.
        Daiarogu.bannerView.Show();

        dialog.AdDestroy();
        dialog.PushYes();

        Assert.False(Daiarogu.bannerView.IsShowing);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void The_back_key_does_nothing_off_Android()
    {
        // Only the platform differs from the first test, so the unchanged dialog proves the back
        // key handling checks for Android.
        Application.platform = RuntimePlatform.LinuxPlayer;

        Host.PressKey(KeyCode.Escape);
        Host.Frame();
        Host.Frame();

        Assert.False(Daiarogu.bannerView.IsShowing);
        Assert.Equal(new Vector3(4500, 0, 0), At("End1"));
    }
}
