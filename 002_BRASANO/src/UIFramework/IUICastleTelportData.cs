/*
 * Holds a world position, a screen position and a teleport-allowed flag for the UI, starting at
 * zero and false; each update method writes its values and calls NotifyAll only when something
 * actually changed.
 */
using UnityEngine;

namespace UIFramework
{
    public class IUICastleTelportData : IUIData
    {
        public Vector3 WorldPos
        {
            get;
            private set;
        }
        
        public Vector2 ScreenPos
        {
            get;
            private set;
        }
        
        public bool CanTeleport
        {
            get;
            private set;
        }

        public IUICastleTelportData()
        {
            WorldPos = Vector3.zero;
            ScreenPos = Vector2.zero;
            CanTeleport = false;
        }
        
        public void UpdatePos(Vector3 worldPos, Vector2 screenPos)
        {
            // Both vectors must match to skip; a change in either one rewrites both and notifies
            // once.
            if (WorldPos == worldPos && ScreenPos == screenPos)
            {
                return;
            }
            WorldPos = worldPos;
            ScreenPos = screenPos;
            NotifyAll();
        }

        public void UpdateCanTeleport(bool canTeleport)
        {
            if (CanTeleport == canTeleport)
            {
                return;
            }
            CanTeleport = canTeleport;
            NotifyAll();
        }
    }
}
