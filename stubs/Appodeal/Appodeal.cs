// Stand-in for Appodeal's Android plugin (an ad service, not rebuilt here): it calls the Java callbacks by name.
using UnityEngine;

public static class Appodeal
{
	static AndroidJavaProxy videoCallbacks;
	static bool loaded;

	public static void setVideoCallbacks(AndroidJavaProxy listener)
	{
		videoCallbacks = listener;
	}

	public static void initialize(string appKey)
	{
		loaded = !string.IsNullOrEmpty(appKey);
		videoCallbacks.Invoke(loaded ? "onVideoLoaded" : "onVideoFailedToLoad");
	}

	public static bool show(int adTypes)
	{
		if (!loaded)
			return false;
		loaded = false;
		videoCallbacks.Invoke("onVideoShown");
		videoCallbacks.Invoke("onVideoFinished");
		videoCallbacks.Invoke("onVideoClosed");
		return true;
	}
}
