// Stand-in for UnityEngine.ParticleSystem (Unity engine), plainest form (the SoldaLix part owns the
// full one): it only knows whether it is playing.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
