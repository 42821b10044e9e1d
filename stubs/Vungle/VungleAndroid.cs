// Stand-in for Vungle's Android plugin (an ad service, not rebuilt here): one video after init.
public static class VungleAndroid
{
	static bool videoAvailable;

	public static void init(string appId)
	{
		videoAvailable = !string.IsNullOrEmpty(appId);
	}

	public static bool isVideoAvailable() => videoAvailable;

	public static void setAutoRotation(bool autoRotate)
	{
	}

	public static void displayAdvert()
	{
		videoAvailable = false;
		VungleAndroidManager.onVungleAdEndEvent?.Invoke();
	}
}

public static class VungleAndroidManager
{
	public static System.Action onVungleAdEndEvent;
}
