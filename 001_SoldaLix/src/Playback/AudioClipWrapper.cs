/*
 * Picks the AudioClip for an AudioClipInfo using the shared static LoadMethod. Directly returns
 * the stored audio field. Custom hands the lookup to CustomLoader and falls back to the stored
 * field when no loader is set.
 */
using UnityEngine;
using SoldaLix.Data;

namespace SoldaLix.Playback
{
    public static class AudioClipWrapper
    {
        public static eResourceLoadMethod LoadMethod { get; set; }
        public static ICustomAudioClipLoader CustomLoader { get; set; }

        public static AudioClip GetAudioClip(AudioClipInfo audioClipInfo)
        {
            switch (LoadMethod)
            {
                case eResourceLoadMethod.Directly:
                    return audioClipInfo.audio;

                case eResourceLoadMethod.Custom:
                    if (CustomLoader != null)
                    {
                        return CustomLoader.GetAudioClip(audioClipInfo);
                    }
                    else
                    {
                        return audioClipInfo.audio;
                    }

            }
            // Reached for any LoadMethod value other than Directly or Custom, giving no clip.
            return null;
        }
    }
}
