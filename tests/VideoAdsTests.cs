using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The stand-ins keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class VideoAdsTests
{
	[Fact]
	public void ShowsTheNetworksInPriorityOrderThenNothing()
	{
		new GameObject().AddComponent<VideoManager>().gameObject.SendMessage("Start");
		var results = new List<ShowResult>();

		VideoManager.ShowVideo(results.Add);
		// The first show spent the Unity Ads video.
		Assert.False(Advertisement.IsReady());
		VideoManager.ShowVideo(results.Add);
		// Vungle is still available, so the second show used a different network.
		Assert.True(VungleAndroid.isVideoAvailable());
		VideoManager.ShowVideo(results.Add);
		Assert.False(VungleAndroid.isVideoAvailable());
		Assert.False(VideoManager.CanShowVideo());
		// Nothing is ready, so this call must add no result.
		VideoManager.ShowVideo(results.Add);

		Assert.Equal(new[] { ShowResult.Finished, ShowResult.Finished, ShowResult.Finished }, results);
	}

	[Fact]
	public void AppodealWithAnEmptyKeyIsNotReadyAndFailsToShow()
	{
		var ads = new AppodealVideoAds("");
		var results = new List<ShowResult>();
		Assert.False(ads.CanShowVideo());
		ads.ShowVideo(results.Add);
		Assert.Equal(new[] { ShowResult.Failed }, results);
	}
}
