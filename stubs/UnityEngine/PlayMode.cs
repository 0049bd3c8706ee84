// Stand-in for UnityEngine.PlayMode (Unity engine): the enum the Animation stand-in uses.
namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0, StopAll = 4
    }
}
