using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// Where and how UIUtility.WorldToUIToTarget places a UI arrow towards a world target: its
    /// screen position, its rotation and the distance to show.
    /// </summary>
    public class WorldToUIResult
    {
        public Quaternion Quaternion = Quaternion.identity;
        public Vector2 ScreenPosition;
        public int Distance;

        public void Clear()
        {
            Quaternion = Quaternion.identity;
            ScreenPosition = Vector2.zero;
            Distance = 0;
        }
    }
}
