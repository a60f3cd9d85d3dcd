// Stand-in for maio (the Maio class), a video ad service. It is not maio: no video is fetched or
// played. Once started it can always show, and showing raises OnFinishedAd then OnClosedAd at once,
// as a video watched to its end would.
public static class Maio
{
    public delegate void FinishedAdEventHandler(string zoneId, int playtime, bool skipped, string rewardParam);
    public delegate void ClickedAdEventHandler(string zoneId);
    public delegate void ClosedAdEventHandler(string zoneId);
    public delegate void FailedEventHandler(string zoneId, string reason);

    public static event FinishedAdEventHandler OnFinishedAd;
    public static event ClickedAdEventHandler OnClickedAd;
    public static event ClosedAdEventHandler OnClosedAd;
    public static event FailedEventHandler OnFailed;

    private static string startedMediaId;

    public static void Start(string mediaId)
    {
        startedMediaId = mediaId;
    }

    public static bool CanShow()
    {
        return startedMediaId != null;
    }

    /// <summary>Plays in the media's default zone, which the stand-in names after the media.</summary>
    public static void Show()
    {
        if (!CanShow())
        {
            OnFailed?.Invoke(null, "not started");
            return;
        }
        OnFinishedAd?.Invoke(startedMediaId, 0, false, "");
        OnClosedAd?.Invoke(startedMediaId);
    }

    /// <summary>Stand-in only, for the host: a new start of the app, not started, no handlers.</summary>
    public static void Reset()
    {
        startedMediaId = null;
        OnFinishedAd = null;
        OnClickedAd = null;
        OnClosedAd = null;
        OnFailed = null;
    }
}
