/*
 * Log tag that passes its own class name, "Network", to the LogTag base constructor.
 */
namespace CommonUtility.LogTagType
{
    class Network : LogTag
    {
        public Network() : base( nameof(Network) ) { }
    }
}
