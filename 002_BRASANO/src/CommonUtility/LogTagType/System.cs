/*
 * Log tag that passes its own class name, "System", to the LogTag base constructor.
 */
namespace CommonUtility.LogTagType
{
    class System : LogTag
    {
        public System() : base( nameof(System) ) { }
    }
}
