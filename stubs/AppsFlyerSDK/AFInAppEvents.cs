// Stand-in for the AppsFlyer SDK's in-app event parameter names.
namespace AppsFlyerSDK
{
    public static class AFInAppEvents
    {
        public const string CURRENCY = "af_currency";
        public const string QUANTITY = "af_quantity";
    }
}
