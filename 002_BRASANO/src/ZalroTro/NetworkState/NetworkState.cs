/*
 * Defines string codes for network-state messages: the action code for a network change, the kinds
 * of change that can be reported, the general connection types, and labels for cellular
 * generations.
 */
namespace ZalroTro.NetworkState
{
    public class NetworkStateActionDefine
    {
        public const string NETWORK_STATE_ACTION_ON_NETWORK_CHANGE = "1";
    }
    public class NetworkChangeDefine
    {
        public const string NETWORK_CHANGE_TO_WIFI = "1";
        public const string NETWORK_CHANGE_TO_CELLULAR = "2";
        public const string NETWORK_CHANGE_TO_ETHERNET = "3";
        public const string NETWORK_CHANGE_TO_OTHER = "4";
        /// <summary>
        /// Losing the connection has its own change code, separate from Other.
        /// </summary>
        public const string NETWORK_CHANGE_TO_LOST = "5";
    }
    public class NetworkTypeDefine
    {
        public const string WIFI = "1";
        public const string BLUETOOTH = "2";
        public const string ETHERNET = "3";
        public const string CELLULAR = "4";
        public const string UNKNOWN = "5";
    }
    /// <summary>
    /// These values are readable labels, unlike the numeric string codes above.
    /// </summary>
    public class CellularTypeDefine
    {
        public const string M2G = "2G";
        public const string M3G = "3G";
        public const string LTE = "4G";
        public const string NR = "5G";
        public const string UNKNOWN = "Unknown";
    }
}
