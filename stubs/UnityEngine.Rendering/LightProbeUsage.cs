// Stand-in for UnityEngine.Rendering.LightProbeUsage (Unity engine): a rendering setting the stand-in only holds.
namespace UnityEngine.Rendering
{
    public enum LightProbeUsage
    {
        Off = 0, BlendProbes = 1, UseProxyVolume = 2, CustomProvided = 4
    }
}
