/*
 * Carries flags for the map and battlefield context together with a world position and a screen
 * position. The constructors fix the flags. UpdatePos replaces both positions at once, and until
 * it is called both are the zero vector.
 */
using UnityEngine;

namespace UIFramework
{ 
    public class UIPosData : IUIData
    {
        public bool IsMap { get; private set; }

        public bool IsBattlefield { get; private set; }

        public Vector3 WorldPos { get; private set; }

        public Vector3 ScreenPos { get; private set; }

        public UIPosData(bool isMap)
        {
            IsMap = isMap;            
            IsBattlefield = false;
        }

        public UIPosData(bool isMap, bool isBattlefield)
        {
            IsMap = isMap;
            IsBattlefield = isBattlefield;
        }
        public void UpdatePos(Vector3 worldPos, Vector3 screenPos)
        {
            WorldPos = worldPos;
            ScreenPos = screenPos;
        }
    }
}
