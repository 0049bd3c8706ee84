// Stand-in for UnityEngine.QueryTriggerInteraction (Unity engine): the enum the Physics stand-in uses.
namespace UnityEngine
{
    public enum QueryTriggerInteraction
    {
        UseGlobal = 0, Ignore = 1, Collide = 2
    }
}
