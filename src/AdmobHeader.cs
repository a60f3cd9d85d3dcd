using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The banner at the top of the game screen, shown from the start. Daiarogu, Moves and MoveEnd
/// hide and show it through bannerView.
/// </summary>
public class AdmobHeader : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;

    void Awake()
    {
        this.RequestBanner();
    }

    private void RequestBanner()
    {
        #if UNITY_ANDROID
            string adUnitId = Android_Banner;
        #elif UNITY_IOS
            string adUnitId = ios_Banner;
        #else
            string adUnitId = "unexpected_platform";
        #endif

        // A scene loaded again destroys the banner of its earlier load before it makes a new one.
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
}
