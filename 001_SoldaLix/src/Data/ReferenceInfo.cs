/*
 * Pairs a start and an end reference collection with a normalized time; ToString is for debug
 * output.
 */
using System;

namespace SoldaLix.Data
{
    [Serializable]
    public struct ReferenceInfo
    {
        public ReferenceCollection from;
        public ReferenceCollection to;
        public float normalizedTime;

        public override string ToString()
        {
            return $"{normalizedTime}, From {from} To {to}";
        }
    }
}
