/*
 * Holds two small data carriers: a stage-end notification with its UI data, and a troop tip whose
 * id and screen position Update overwrites together.
 */
using UnityEngine;
using CommonUtility;

namespace BRASANO.Game.Zone
{
    public class ZoneStageEndData
    {
        public System.Action<int> Notify;
        public IUIData Data;
    }
    
    public class TroopTipData
    {
        public ulong Id;
        public Vector2 ScreenPos;

        public void Update(ulong id, Vector2 screenPos)
        {
            Id = id;
            ScreenPos = screenPos;
        }
    }
}
