/*
 * Holds TapJoy app ID and secret key string constants, one pair for Android and one for iOS.
 */
namespace Constants
{
    public static class TapJoy
    {
        public const string ANDROID_APP_ID = "YOUR_ANDROID_APP_ID";
        public const string ANDROID_SECRET_KEY = "YOUR_ANDROID_SECRET_KEY";

        public const string IOS_APP_ID = "YOUR_IOS_APP_ID";
        public const string IOS_SECRET_KEY = "YOUR_IOS_SECRET_KEY";
    }
}
