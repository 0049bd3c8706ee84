/*
 * Serializable description of where an effect gets its rotation. It holds the source kind and id,
 * the update mode, whether to look at the source (with a mode and target offset), and binding
 * fields that identify a bound target.
 */
using System;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public struct RotationReference
    {
        public byte type;
        public int id;
        public ReferenceAgent.UpdateMode updateMode;
        /// <summary>
        /// When true, TransformRotation aims from the object toward the source instead of copying
        /// the source's rotation.
        /// </summary>
        public bool lookAt;
        public eLookAtMode lookAtMode;
        public Vector3 lookAtTargetOffset;
        
        // binding
        public long binderId;
        public int binderType;
        public int hardpoint;
        public string childName;
        /// <summary>
        /// Keyed on the binding fields only, matching Reference.Key, so both kinds of reference
        /// produce the same key type.
        /// </summary>
        public ReferenceDictKey Key => new ReferenceDictKey(binderId, hardpoint, childName);

        public bool Equals(RotationReference other)
        {
            return type == other.type 
                   && id == other.id 
                   && updateMode == other.updateMode 
                   && lookAt == other.lookAt 
                   && lookAtMode == other.lookAtMode 
                   && lookAtTargetOffset == other.lookAtTargetOffset 
                   && binderId == other.binderId 
                   && hardpoint == other.hardpoint 
                   && childName == other.childName;
        }

        public override int GetHashCode()
        {
            // XOR of the fields that Equals compares, and a null childName contributes 0.
            return type.GetHashCode() 
                   ^ id.GetHashCode() 
                   ^ updateMode.GetHashCode() 
                   ^ lookAt.GetHashCode() 
                   ^ lookAtMode.GetHashCode() 
                   ^ lookAtTargetOffset.GetHashCode() 
                   ^ binderId.GetHashCode() 
                   ^ hardpoint.GetHashCode() 
                   ^ (childName?.GetHashCode() ?? 0);
        }
    }
}
