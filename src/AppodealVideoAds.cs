/*
 * Adapts the Appodeal SDK to the IVideoAds interface. The constructor registers an
 * AndroidJavaProxy whose Java-side video events either set the availability flag or complete the
 * pending show callback, then initializes the SDK. A show stores the caller's callback and clears
 * availability until the next load event; if the show call returns false, the callback completes
 * at once with Failed. Finished and closed events report Finished and Skipped respectively.
 */
using System;
using UnityEngine;

public class AppodealVideoAds : IVideoAds
{
    private bool available;

    public AppodealVideoAds(string appId)
    {
        // Callbacks are registered before initialize so the proxy is already in place when the SDK
        // starts reporting loads.
        Appodeal.setVideoCallbacks(new AppodealVideoCallbacks(this));
        Appodeal.initialize(appId);
    }

    public void SetVideoAvailable(bool available)
    {
        this.available = available;
    }

    public bool CanShowRewarded()
    {
        return this.available;
    }

    public void ShowRewardedVideo(Action<UnityEngine.Advertisements.ShowResult> callback)
    {
        this.callback = callback;
        // Cleared before showing, so CanShowRewarded and CanShowVideo report false until
        // onVideoLoaded sets it again.
        available = false;
        if (!Appodeal.show(2))
        {
            CallVideoCallback(UnityEngine.Advertisements.ShowResult.Failed);
        }
    }

    public bool CanShowVideo()
    {
        return CanShowRewarded();
    }

    public void ShowVideo(Action<UnityEngine.Advertisements.ShowResult> callback)
    {
        ShowRewardedVideo(callback);
    }

    public void CallVideoCallback(UnityEngine.Advertisements.ShowResult result)
    {
        // The handler is taken and cleared before it runs, so the callback passed to a show is
        // detached from this instance once it has been completed.
        var completed = callback;
        callback = null;
        completed.CallCallback(result);
    }

    private event Action<UnityEngine.Advertisements.ShowResult> callback;
}

public class AppodealVideoCallbacks : AndroidJavaProxy
{
    private AppodealVideoAds appodeal;

    /// <summary>
    /// The base name is the Java interface this proxy implements; the SDK calls the methods below
    /// by name.
    /// </summary>
    public AppodealVideoCallbacks(AppodealVideoAds appodeal) : base("com.appodeal.ads.VideoCallbacks")
    {
        this.appodeal = appodeal;
    }

    void onVideoLoaded()
    {
        appodeal.SetVideoAvailable(true);
    }

    void onVideoFailedToLoad()
    {
        appodeal.SetVideoAvailable(false);
    }

    void onVideoShown()
    {
    }

    void onVideoFinished()
    {
        appodeal.CallVideoCallback(UnityEngine.Advertisements.ShowResult.Finished);
    }

    void onVideoClosed()
    {
        appodeal.CallVideoCallback(UnityEngine.Advertisements.ShowResult.Skipped);
    }
}
