// Stand-in for the Unity Ads SDK (an ad service, not rebuilt here): it holds one video from start-up.
namespace UnityEngine.Advertisements;

public static class Advertisement
{
	static bool ready = true;

	public static bool IsReady() => ready;

	public static void Show(string zoneId, ShowOptions options)
	{
		ready = false;
		options.resultCallback?.Invoke(ShowResult.Finished);
	}
}

public class ShowOptions
{
	public System.Action<ShowResult> resultCallback;
}

public enum ShowResult { Failed, Skipped, Finished }
