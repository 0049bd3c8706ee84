// Stand-in for the Facebook sign-in platform of the account SDK. No Facebook account is signed in on this device: the display name is empty and no callback is raised.
namespace ZalroTro.Platform
{
    public class FacebookPlatform
    {
        public delegate void dMsgProcess(string[] args);

        public static dMsgProcess doMsgProcessCallbackOnError;

        private static readonly FacebookPlatform _instance = new FacebookPlatform();

        public static FacebookPlatform Instance()
        {
            return _instance;
        }

        public string GetFacebookDisplayName()
        {
            return string.Empty;
        }
    }
}
