/*
 * A keyframe holding a byte value. Since a byte is copied by value, a shallow MemberwiseClone
 * already gives an independent copy, and CloneList needs no deeper clone.
 */
using System;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class TriggerKey : Key<byte>
    {
        public override object GetCopyKeyData()
        {
            return (TriggerKey)this.MemberwiseClone();
        }

        public static TriggerKey[] CloneList(TriggerKey[] keys)
        {
            TriggerKey[] copies = new TriggerKey[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                TriggerKey source = keys[i];
                TriggerKey copy = (TriggerKey)source.Clone();
                copy.time = source.time;
                copy.value = source.value;
                copies[i] = copy;
            }
            return copies;
        }
    }
}
