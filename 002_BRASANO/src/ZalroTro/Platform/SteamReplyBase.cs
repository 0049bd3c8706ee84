namespace ZalroTro.Platform
{
    /// <summary>
    /// Status codes of the Steam billing replies: 0 is success, the client-side failures follow,
    /// and the web API's own codes start at 100.
    /// </summary>
    public static class SteamReplyBase
    {
        public const int Success = 0;
    }

    public static class SteamStatusReply
    {
        public const int ErrorBillingInit = 1;
        public const int ErrorBillingLoggedOut = 2;
        public const int ErrorBillingNoOverlay = 3;
        public const int OrderAlreadyVerified = 4;
        public const int OverlayPurchaseCanceled = 5;
    }

    public static class SteamWebApiReply
    {
        public const int UnknownOrder = 100;
    }
}
