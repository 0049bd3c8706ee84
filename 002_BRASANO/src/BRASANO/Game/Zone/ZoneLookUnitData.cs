using System;

namespace BRASANO.Game.Zone
{
    /// <summary>
    /// Same fields as BattlefieldLookUnitData; Callback may be null.
    /// </summary>
    public struct ZoneLookUnitData
    {
        public int Type;
        public int No;
        public Action Callback;
    }
}
