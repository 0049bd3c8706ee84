/*
 * Serializable record of an AudioClip and its length in milliseconds from Timeline.ToMilliseconds;
 * a null clip gets duration 0. Hashing and Name both derive from assetPath, which the constructor
 * leaves empty.
 */
using System;
using System.IO;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public struct AudioClipInfo
    {
        public AudioClip audio;
        public int duration;
        public string assetPath;

        public AudioClipInfo(AudioClip sourceAudio)
        {
            audio = sourceAudio;
            duration = sourceAudio != null ? SoldaLix.Data.Timelines.Timeline.ToMilliseconds(sourceAudio.length) : 0;
            this.assetPath = string.Empty;
        }

        public override int GetHashCode()
        {
            return this.assetPath.GetHashCode();
        }

        public string Name=>Path.GetFileNameWithoutExtension(this.assetPath);
    }
}
