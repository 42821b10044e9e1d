// Placeholder value; replace with each platform's real key.
public class PlatformConfiguration
{
    public string appodealKey = "YOUR_APPODEAL_KEY";
}
