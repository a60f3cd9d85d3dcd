// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service. It is not Unity Ads: no
// video is fetched or played. Whether a video is ready is set by the host or a test; Show only
// counts the videos that would have run.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>Stand-in state: whether a video is ready to show.</summary>
        public static bool ready;

        /// <summary>Stand-in state: how many videos have run.</summary>
        public static int videosShown;

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show()
        {
            if (ready)
            {
                videosShown++;
            }
        }
    }
}
