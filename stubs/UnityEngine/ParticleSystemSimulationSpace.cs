// Stand-in for UnityEngine.ParticleSystemSimulationSpace.
namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace
    {
        Local, World, Custom
    }
}
