// Stand-in for the Twitter sign-in platform of the account SDK. No Twitter account is signed in on this device: the display name is empty.
namespace ZalroTro.Platform
{
    public class TwitterPlatform
    {
        private static readonly TwitterPlatform _instance = new TwitterPlatform();

        public static TwitterPlatform Instance()
        {
            return _instance;
        }

        public string GetTwitterAccountDisplayName()
        {
            return string.Empty;
        }
    }
}
