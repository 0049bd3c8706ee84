/*
 * Keyframe that stores a bool at an integer time; copies are made field by field through
 * MemberwiseClone.
 */
using System;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class BoolKey : Key<bool>
    {
        public override object GetCopyKeyData()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Builds an array of the same length holding a separate copy of each key, in input order;
        /// a null array or null element throws.
        /// </summary>
        public static BoolKey[] CloneList(BoolKey[] keys)
        {
            BoolKey[] clone = new BoolKey[keys.Length];

            for (int i = 0; i < keys.Length; i++)
            {
                clone[i] = (BoolKey)keys[i].Clone();
                clone[i].time = keys[i].time;
                clone[i].value = keys[i].value;
            }

            return clone;
        }
    }
}
