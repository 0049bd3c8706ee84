/*
 * Serializable description of one Animator parameter: its name, its type and a default value for
 * each possible type, plus a copy constructor that duplicates every field.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public sealed class AnimatorParameter
    {
        public bool defaultBool;
        public float defaultFloat;
        public int defaultInt;
        public string name;
        /// <summary>
        /// New parameters start as Trigger.
        /// </summary>
        public AnimatorControllerParameterType type = AnimatorControllerParameterType.Trigger;

        public AnimatorParameter() { }
        public AnimatorParameter(AnimatorParameter other)
        {
            this.defaultBool = other.defaultBool;
            this.defaultFloat = other.defaultFloat;
            this.defaultInt = other.defaultInt;
            this.name = other.name;
            this.type = other.type;
        }
    }
}
