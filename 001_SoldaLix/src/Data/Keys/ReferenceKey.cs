/*
 * A keyframe holding a ReferenceCollection, copied singly through GetCopyKeyData or as a whole
 * array through CloneList.
 */
using System;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class ReferenceKey : Key<ReferenceCollection>
    {
        public override object GetCopyKeyData()
        {
            ReferenceKey copy = (ReferenceKey)this.MemberwiseClone();
            // MemberwiseClone shares the collection reference, so the collection is cloned too;
            // otherwise edits to the copy would reach the source.
            copy.value = copy.value.Clone();
            return copy;
        }

        public static ReferenceKey[] CloneList(ReferenceKey[] keys)
        {
            ReferenceKey[] copies = new ReferenceKey[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                ReferenceKey source = keys[i];
                // An empty input gives an empty array, and a null element throws here.
                ReferenceKey copy = (ReferenceKey)source.Clone();
                copy.time = source.time;
                copy.value = source.value.Clone();
                copies[i] = copy;
            }
            return copies;
        }
    }
}
