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

        /// <summary>
        /// What Type names: None looks at the player's own castle, User at the player's troop
        /// numbered No, Npc at the zone NPC numbered No.
        /// </summary>
        public enum ZoneUnitType
        {
            None,
            User,
            Npc,
        }
    }
}
