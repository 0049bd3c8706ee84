/*
 * Keyframe that stores a byte at an integer time, with field-by-field copies made through
 * MemberwiseClone.
 */
using System;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class ByteKey : Key<byte>
    {
        public override object GetCopyKeyData()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Returns a new array with one distinct copy per key, in the same order; a null entry
        /// throws.
        /// </summary>
        public static ByteKey[] CloneList(ByteKey[] keys)
        {
            ByteKey[] clone = new ByteKey[keys.Length];

            for (int i = 0; i < keys.Length; i++)
            {
                clone[i] = (ByteKey)keys[i].Clone();
                clone[i].time = keys[i].time;
                clone[i].value = keys[i].value;
            }

            return clone;
        }
    }
}
