/*
 * Holds the HUD data for a resource node: the common map fields plus the node's level and the
 * serial of the troop collecting from it. Each of these is written through SetField with its own
 * property name. InitByInfo fills them from a ResourceNodeUnitInfo, and GetHUDCreateRule makes the
 * HUD mandatory only for the player's own nodes.
 */
using BRASANO.Game.Map;
using UnityEngine;


namespace BRASANO.Game.HUD
{
    public class ResourceHUDData : MapHUDDataBase
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int IdPropertyId = (int)HUDDataPropertyType.Id;
        public const int ResourceHoldIdPropertyId = (int)HUDDataPropertyType.ResourceHoldId;
        public const int ResourceLevelPropertyId = (int)HUDDataPropertyType.ResourceLevel;

        private int _resourceLevel;

        private ulong _resourceHoldId;

        public int ResourceLevel
        {
            get => _resourceLevel;
            set
            {
                SetField(ref _resourceLevel, value, nameof(ResourceLevel));
            }
        }

        public ulong ResourceHoldId
        {
            get => _resourceHoldId;
            set
            {
                SetField(ref _resourceHoldId, value, nameof(ResourceHoldId));
            }
        }

        public override void InitByInfo(IUnitInfo Info)
        {
            // If Info is a different type, the cast gives null, and the method logs and returns
            // with every field left as it was.
            ResourceNodeUnitInfo unit = Info as ResourceNodeUnitInfo;
            if (unit == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                return;
            }

            Id = unit.Id;
            State = unit.State;
            RelationType = unit.Relation;
            Name = unit.PlayerName;
            GuildName = unit.GuildName;
            Position = unit.Position;
            ResourceLevel = unit.ResourceSetting.Level;
            ResourceHoldId = unit.CollectingTroopSerial;
        }

        public override HUDCreateRule GetHUDCreateRule()
        {
            // Every relation other than Self, Enemy included, falls through to Ignorable.
            if (RelationType == UnitRelationType.Self)
                return HUDCreateRule.AlwaysCreate;
            return HUDCreateRule.Ignorable;
        }
    }
}
