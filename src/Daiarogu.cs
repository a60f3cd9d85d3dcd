using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;


public class Daiarogu : MonoBehaviour
{
	public RectTransform End1;
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    private AdRequest request;

    // Use this for initialization
    void Awake()
    {
        this.RequestBanner3();
        bannerView.Hide();

    }
    private void RequestBanner3()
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
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Bottom);

       
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
        

	// Update is called once per frame
	void Update()
	{
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
		{
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
			bannerView.Show();
			End1.DOLocalMove(new Vector3(0,0,0), 0f);
		}
	}

	public void PushYes()
	{
        Application.Quit();
	}

	public void PushNo()
	{
        AdmobHeader.bannerView.Show();
        AdmobFooter.bannerView.Show();

        End1.DOLocalMove(new Vector3(4500, 0, 0f), 0f);        
        bannerView.Hide();
	}
    public void AdDestroy()
    {
        bannerView.Hide(); 
    }
}
