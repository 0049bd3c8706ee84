// Stand-in for the Google sign-in platform of the account SDK. No Google account is signed in on this device: the display name is empty.
namespace ZalroTro.Platform
{
    public class GooglePlatform
    {
        private static readonly GooglePlatform _instance = new GooglePlatform();

        public static GooglePlatform Instance()
        {
            return _instance;
        }

        public string GetGoogleAccountDisplayName()
        {
            return string.Empty;
        }
    }
}
