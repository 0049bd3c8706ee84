// Stand-in for UnityEngine.WrapMode (Unity engine): the enum the Animation stand-in uses.
namespace UnityEngine
{
    public enum WrapMode
    {
        Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1
    }
}
