/// <summary>
/// Video ad contract, where ShowVideo passes the Unity Ads ShowResult to its completed callback.
/// </summary>
public interface IVideoAds
{
    bool CanShowVideo();
    void ShowVideo(System.Action< UnityEngine.Advertisements.ShowResult > completed);
}
