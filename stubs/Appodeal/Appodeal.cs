// Stand-in for Appodeal's Android plugin (an ad service, not rebuilt here): it calls the Java callbacks by name.
using UnityEngine;

public static class Appodeal
{
	static AndroidJavaProxy videoCallbacks;

	public static void setVideoCallbacks(AndroidJavaProxy listener)
	{
		videoCallbacks = listener;
	}

	public static void initialize(string appKey)
	{
		videoCallbacks.Invoke(string.IsNullOrEmpty(appKey) ? "onVideoFailedToLoad" : "onVideoLoaded");
	}

	public static void show(int adTypes)
	{
		videoCallbacks.Invoke("onVideoShown");
		videoCallbacks.Invoke("onVideoFinished");
		videoCallbacks.Invoke("onVideoClosed");
	}
}
