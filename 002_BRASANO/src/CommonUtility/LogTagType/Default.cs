/*
 * Log tag that passes its own class name, "Default", to the LogTag base constructor.
 */
namespace CommonUtility.LogTagType
{
    class Default : LogTag
    {
        public Default() : base( nameof(Default) ) { }
    }
}
