// Stand-in for UnityEngine.GradientMode: how a Gradient goes between its keys.
namespace UnityEngine
{
    public enum GradientMode
    {
        Blend = 0,
        Fixed = 1
    }
}
