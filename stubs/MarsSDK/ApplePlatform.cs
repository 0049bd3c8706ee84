// Stand-in for the Sign in with Apple platform of the account SDK. No Apple account is signed in on this device: the display name is empty and no callback is raised.
namespace ZalroTro.Platform
{
    public class ApplePlatform
    {
        public delegate void dEventProcess(string[] args);

        public static dEventProcess doAppleEventSIWASucceeded;

        private static readonly ApplePlatform _instance = new ApplePlatform();

        public static ApplePlatform Instance()
        {
            return _instance;
        }

        public string GetAppleDisplayName()
        {
            return string.Empty;
        }
    }
}
