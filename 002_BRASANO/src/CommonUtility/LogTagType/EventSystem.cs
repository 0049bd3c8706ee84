/*
 * Log tag that passes its own class name, "EventSystem", to the LogTag base constructor.
 */
namespace CommonUtility.LogTagType
{
    class EventSystem : LogTag
    {
        public EventSystem() : base( nameof(EventSystem) ) { }
    }
}
