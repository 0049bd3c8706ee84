// Stand-in for the web storefront and service pages of the account SDK. No billing or web
// service is reached: the order list is never asked for, so no order waits and the game is never
// told to fetch bought gold (billing answers unpaid); the service pages have no URL to open.
namespace ZalroTro.Platform
{
    public class TelvezaPlatform
    {
        public delegate void dEventProcess();

        public static dEventProcess doUJEventRequestGold;

        private static readonly TelvezaPlatform _instance = new TelvezaPlatform();

        public static TelvezaPlatform Instance()
        {
            return _instance;
        }

        /// <summary>Orders paid but not yet delivered, as the last order-list reply said.</summary>
        public int PendingOrderCount { get; private set; }

        public void RequestUJOrderList()
        {
        }

        public void RequestUJOrderList(string serverId, string characterId, string characterName)
        {
        }

        /// <summary>
        /// Orders left undelivered make the game fetch its commodities again.
        /// </summary>
        public void ProcessUJOrderListCount(int orderListCount)
        {
            PendingOrderCount = orderListCount;
            if (orderListCount > 0)
                doUJEventRequestGold?.Invoke();
        }

        public void RequestCustomerServiceURL(string url, string arg1, string arg2, string arg3)
        {
        }

        public void RequestNewsURL(string url, string arg1, string arg2, string arg3)
        {
        }

        public void RequestFaqURL(string url, string arg1, string arg2, string arg3)
        {
        }

        public void StartUJWeb(string name, string mapId, string redirectno, string lan, string ctype, string characterid)
        {
        }
    }
}
