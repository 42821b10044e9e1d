using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


using UnityEngine.Advertisements;

/// <summary>
/// Manager of all video ads.
/// It checks if video ad is ready and in case there is no ad that is ready it returns false.
/// </summary>
public class VideoManager : MonoBehaviour
{
    /// <summary>
    /// Static so networks are added once for the whole app, even when later scenes create another
    /// VideoManager.
    /// </summary>
    private static readonly List<IVideoAds> videoAds = new List<IVideoAds>();

    private static bool initialized;

    private void Start()
    {
        if (initialized)
        {
            return;
        }

        // Add order is priority order: ShowVideo uses the first network that reports ready.
        videoAds.Add(new ApplifierVideoAds());
        videoAds.Add(new AppodealVideoAds(Configurator.Instance.PlatformConfiguration.appodealKey));
        videoAds.Add(new VungleVideoAds());

        initialized = true;
    }

    public static bool CanShowVideo()
    {
        return videoAds.Any(ad => ad.CanShowVideo());
    }

    /// <summary>
    /// When no network is ready nothing is shown and completedAction is never invoked.
    /// </summary>
    public static void ShowVideo(Action<ShowResult> completedAction)
    {
        foreach (var ad in videoAds)
        {
            if (!ad.CanShowVideo())
            {
                continue;
            }

            ad.ShowVideo(completedAction);

            break;
        }
    }
}
