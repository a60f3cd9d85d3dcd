/*
 * Shows a video ad through Maio when it has one ready and otherwise through Unity Ads. Start hooks
 * logging handlers to the four Maio events before calling Maio.Start, and Update runs queued
 * actions on the main thread.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class AdUnityMaio : MonoBehaviour {

	public const string MEDIA_ID = "yourmediaid";
	private static Maio.FinishedAdEventHandler _onFinishedAd;
	private static Maio.ClickedAdEventHandler _onClickedAd;
	private static Maio.ClosedAdEventHandler _onClosedAd;
	private static Maio.FailedEventHandler _onFailed;
    /// <summary>
    /// Drained in Update; every dequeue locks on the queue itself.
    /// </summary>
    private readonly Queue<Action> _mainQueue = new Queue<Action>();

	//--------------------
	#region "MonoBehaviour methods"
	private void Start() {
		// Set events must call first.
		Maio.OnFinishedAd += (zoneId, playtime, skipped, rewardParam) => {
			Debug.LogFormat("Maio.OnFinishedAd('{0}', {1}, {2}, '{3}')", zoneId, playtime, skipped, rewardParam);
		};
		Maio.OnClickedAd += (zoneId) => {
			Debug.LogFormat("Maio.OnClickedAd('{0}')", zoneId);
		};
		Maio.OnClosedAd += (zoneId) => {
			Debug.LogFormat("Maio.OnClosedAd('{0}')", zoneId);
		};
		Maio.OnFailed += (zoneId, reason) => {
			Debug.LogFormat("Maio.OnFailed({0}, {1})", zoneId == null ? "null" : ("'" + zoneId + "'"), reason);
		};
		Maio.Start(MEDIA_ID);
     }
     
     void Update() {
         // dequeue actions
         while(_mainQueue.Count > 0)
         {
             Action action;
             lock (_mainQueue)
             {
                 // Only the dequeue holds the lock. The action runs after the lock is released, so
                 // threads waiting to enqueue are not blocked while it runs.
                 action = _mainQueue.Dequeue();
             }

             // running action on main thread
             action();
         }
    }
    #endregion	//"MonoBehaviour methods"
     
	 //カメラ見切れた広告動画再生
    public void MoviePlay() {

        // Maio is tried first and Unity Ads is the fallback. Both branches set flags[150] before
        // Show, and if neither is ready the flag is left unchanged.
        if (Maio.CanShow())
       {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Maio.Show();
        }
        else if (Advertisement.IsReady())
        {
          
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }

    }
    
    /// <summary>
    /// Uses Unity Ads only and never consults Maio.
    /// </summary>
    public void MoviePlayUnityAds() {

        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }

    }
}
