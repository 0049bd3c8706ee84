/*
 * Serializable description of where an effect gets its position: the source kind and id, how often
 * to re-read it, whether offsets are world-space, and the binding fields that identify a bound
 * target.
 */
using System;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public struct Reference
    {
        public byte type; //eReferenceType
        public int id;
        public ReferenceAgent.UpdateMode updateMode;
        public bool worldSpace;
        
        // for binding
        public long binderId;
        public int hardpoint;
        public string childName;
        public Vector3 randomRange;
        public int binderType;
        
        /// <summary>
        /// Builds the lookup key from the three binding fields only, so references that differ in
        /// other fields share a key.
        /// </summary>
        public ReferenceDictKey Key => new ReferenceDictKey(binderId, hardpoint, childName);

        public bool Equals(Reference other)
        {
            return type == other.type 
                   && id == other.id 
                   && updateMode == other.updateMode 
                   && worldSpace == other.worldSpace 
                   && binderId == other.binderId 
                   && hardpoint == other.hardpoint 
                   && childName == other.childName 
                   && randomRange == other.randomRange;
        }

        public override int GetHashCode()
        {
            // Fields are XOR-combined, and a null childName contributes 0.
            return type.GetHashCode() 
                   ^ id.GetHashCode() 
                   ^ updateMode.GetHashCode() 
                   ^ worldSpace.GetHashCode() 
                   ^ binderId.GetHashCode() 
                   ^ hardpoint.GetHashCode() 
                   ^ (childName?.GetHashCode() ?? 0) 
                   ^ randomRange.GetHashCode();
        }

    }
}
