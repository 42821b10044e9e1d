/*
 * Wraps the Unity Ads calls as an IVideoAds and hands the completion callback over as Show's
 * result callback.
 */
using System;
using UnityEngine.Advertisements;

public class ApplifierVideoAds : IVideoAds
{
    public bool CanShowVideo()
    {
        return Advertisement.IsReady();
    }

    public void ShowVideo(Action<ShowResult> completed)
    {
        Advertisement.Show(null, new ShowOptions { resultCallback = completed });
    }
}
