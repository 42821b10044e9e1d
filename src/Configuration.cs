// Placeholder values; replace with the game's real ones.
public class Configuration
{
    public string bundleID = "YOUR_BUNDLE_ID";
    public string vungleExtra = "YOUR_VUNGLE_EXTRA";
}
