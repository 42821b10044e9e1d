/// <summary>
/// Interstitial ad contract, where Show passes the Unity Ads ShowResult to its callback.
/// </summary>
public interface IInterstitialAds
{
    bool CanShow();
    void Show(System.Action<UnityEngine.Advertisements.ShowResult> callback);
}
