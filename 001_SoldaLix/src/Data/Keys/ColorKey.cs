/*
 * Keyframe that pairs an integer time with a Unity Color; because Color is a struct, each
 * memberwise copy carries its own color value.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class ColorKey : Key<Color>
    {
        public override object GetCopyKeyData()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Copies every key into a fresh array of equal length; a null element throws.
        /// </summary>
        public static ColorKey[] CloneList(ColorKey[] keys)
        {
            ColorKey[] clone = new ColorKey[keys.Length];

            for (int i = 0; i < keys.Length; i++)
            {
                clone[i] = (ColorKey)keys[i].Clone();
                clone[i].time = keys[i].time;
                clone[i].value = keys[i].value;
            }

            return clone;
        }
    }
}
