/*
 * Describes how one named clip is played, with fade-in, delay and loop, and checks whether a name
 * refers to real audio rather than the placeholder for its type.
 */
using System;
using UnityEngine;


namespace AudioFramework
{
    [Serializable]
    public class AudioClipPlaySetting
    {
        [SerializeField] 
        public string Name;
        
        [SerializeField] 
        public float FadeIn;
        
        [SerializeField] 
        public float Delay;
        
        [SerializeField] 
        public bool Loop;

        /// <summary>
        /// Returns false for a null or empty name, or for the type's placeholder; for example
        /// "NoBGM" with BGM gives false, but "NoBGM" with SFX gives true.
        /// </summary>
        [IFix.Core.IDTagAttribute(0)]
        public bool HasAudio(AudioClipType type)
        {
            return !String.IsNullOrEmpty(Name) && Name != AudioClipDatabase.GetAudioClipDefaultName(type);
        }
        
        [IFix.Core.IDTagAttribute(1)]
        public static bool HasAudio(string name, AudioClipType type)
        {
            return !String.IsNullOrEmpty(name) && name != AudioClipDatabase.GetAudioClipDefaultName(type);
        }
    }
}
