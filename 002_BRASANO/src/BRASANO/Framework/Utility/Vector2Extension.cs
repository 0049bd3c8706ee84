/*
 * Moves a 2D vector onto the horizontal XZ plane: its y becomes z, and the height is zero.
 */
using UnityEngine;

namespace BRASANO.Framework.Utility
{
    public static class Vector2Extension
    {
        public static Vector3 ToVector3WithY0(this Vector2 v2)
        {
            return new Vector3(v2.x, 0f, v2.y);
        }
    }
}
