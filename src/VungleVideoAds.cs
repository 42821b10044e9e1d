/// <summary>
/// Adapts the Vungle Android SDK to IVideoAds: construction subscribes to ad-end events and
/// initializes with the configured bundle ID plus extra, ShowVideo stores the callback and shows an
/// ad.
/// </summary>
public class VungleVideoAds : IVideoAds {
	
	System.Action<UnityEngine.Advertisements.ShowResult> completedAction;

	public VungleVideoAds() {
		Configuration config = Configurator.Instance.CurrentConfiguration;
		VungleAndroidManager.onVungleAdEndEvent += OnVungleAdEndEvent;
		VungleAndroid.init(config.bundleID + config.vungleExtra);
	}

	public bool CanShowVideo() {
		return VungleAndroid.isVideoAvailable();
	}

	/// <summary>
	/// Every ad end reports Finished to the most recently stored callback.
	/// </summary>
	void OnVungleAdEndEvent() {
		if( completedAction != null) {
			completedAction(UnityEngine.Advertisements.ShowResult.Finished);
		}
	}

	public void ShowVideo( System.Action<UnityEngine.Advertisements.ShowResult> completed) {
		completedAction = completed;
		VungleAndroid.setAutoRotation(true);
		VungleAndroid.displayAdvert();		
	}

}
