// Stand-in for UnityEngine.AnimationEvent (Unity engine): a function the clip calls, by name, on the
// animated GameObject when its play time passes the event's time.
namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public float time;
        public string functionName;
    }
}
