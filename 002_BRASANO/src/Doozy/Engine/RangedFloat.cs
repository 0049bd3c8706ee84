/*
 * A serializable pair of floats that holds a minimum and a maximum.
 */
using System;
using UnityEngine;

namespace Doozy.Engine
{
    [Serializable]
    public struct RangedFloat
    {
        public float MinValue;
        public float MaxValue;
    }
}
