// Stand-in for UnityEngine.UI.Extensions.UIParticleSystem (Unity UI Extensions): draws a sibling
// ParticleSystem in the UI; emission is started on the particle system it drives.
namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(CanvasRenderer), typeof(ParticleSystem))]
    public class UIParticleSystem : MaskableGraphic
    {
        /// <summary>The most particles any UI particle system may keep alive.</summary>
        public static int MaxCount = 1000;

        private ParticleSystem _particleSystem;

        public ParticleSystem ParticleSystem
        {
            get
            {
                if (_particleSystem == null)
                    _particleSystem = GetComponent<ParticleSystem>();
                return _particleSystem;
            }
        }

        public void StartParticleEmission()
        {
            if (ParticleSystem != null)
                ParticleSystem.Play();
        }

        public void StopParticleEmission()
        {
            if (ParticleSystem != null)
                ParticleSystem.Stop();
        }
    }
}
