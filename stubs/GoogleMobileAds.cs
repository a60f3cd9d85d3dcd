// Stand-in for Google Mobile Ads (AdMob, GoogleMobileAds.Api), an ad service. It is not AdMob: no
// ad is fetched or drawn. A banner only keeps its size, its place and whether it is showing, so
// that the host can tell what the player would see.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public static readonly AdSize MediumRectangle = new AdSize(300, 250);

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    public enum AdPosition
    {
        Top,
        Bottom,
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            Size = adSize;
            Position = position;
        }

        public AdSize Size { get; }

        public AdPosition Position { get; }

        /// <summary>Stand-in state: whether the banner is on the screen.</summary>
        public bool IsShowing { get; private set; }

        /// <summary>A loaded banner shows at once.</summary>
        public void LoadAd(AdRequest request)
        {
            IsShowing = true;
        }

        public void Show()
        {
            IsShowing = true;
        }

        public void Hide()
        {
            IsShowing = false;
        }

        /// <summary>A destroyed banner leaves the screen for good.</summary>
        public void Destroy()
        {
            IsShowing = false;
        }

        public override string ToString()
        {
            return Size.Width + "x" + Size.Height + ", " + Position;
        }
    }
}
