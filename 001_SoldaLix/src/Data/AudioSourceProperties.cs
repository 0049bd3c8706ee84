/*
 * Serializable AudioSource settings; volume and pitch default to 1, the others to 0.
 */
using System;

namespace SoldaLix.Data
{
    [Serializable]
    public sealed class AudioSourceProperties
    {
        public float volume = 1f;
        public float pitch = 1f;
        public float panStereo;
        public float dopplerLevel;
        public float spatialBlend;
    }
}
