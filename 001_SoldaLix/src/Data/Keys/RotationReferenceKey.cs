/*
 * A keyframe holding a RotationReferenceCollection, copied singly through GetCopyKeyData or as a
 * whole array through CloneList, with each copy getting its own cloned collection.
 */
using System;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class RotationReferenceKey : Key<RotationReferenceCollection>
    {
        public override object GetCopyKeyData()
        {
            RotationReferenceKey copy = (RotationReferenceKey)this.MemberwiseClone();
            copy.value = copy.value.Clone();
            return copy;
        }

        public static RotationReferenceKey[] CloneList(RotationReferenceKey[] keys)
        {
            RotationReferenceKey[] copies = new RotationReferenceKey[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                RotationReferenceKey source = keys[i];
                // Time is set again from the source and the value is cloned afresh, so no copy
                // shares a collection with its source; an empty input gives an empty array.
                RotationReferenceKey copy = (RotationReferenceKey)source.Clone();
                copy.time = source.time;
                copy.value = source.value.Clone();
                copies[i] = copy;
            }
            return copies;
        }
    }
}
