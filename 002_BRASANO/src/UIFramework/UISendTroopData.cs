/*
 * Describes a troop dispatch request: a mode, a cap on troop count, and a target. The target can
 * be a map unit, an entity serial with an army id, a ground point, or a zone location. Each
 * constructor fills a different subset of these fields and leaves the rest at their defaults.
 * TargetPos rebuilds the point at height 0, and GetTargetArmyId finds the army to fight from the
 * unit's info when a unit is present.
 */
using BRASANO.Game.Map;
using UnityEngine;
using static Main.Game.Common.CommonDefine;

namespace UIFramework
{
    public class UISendTroopData : IUIData
    {
        public enum SendTroopMode
        {
            ToEntity,
            ToPos,
            RallyCreate,
            RallyJoin,
            ToDefend,
            ToLocationInZone,
        }

        public SendTroopMode SendMode { get; private set; }

        public Unit TargetUnit;
        public ulong TargetEntitySerial;
        public uint TargetArmyId;
        public float TargetX;
        public float TargetZ;
        public uint LocationInZone; 
        public int TroopMaxCount { get; private set; }
        public bool IsQuestStage;
        public RallyDef.RallyTime RallyTime;
        /// <summary>
        /// Gives 1 for ToPos and 0 for every other mode.
        /// </summary>
        public int SendTroopType { get { return SendMode == SendTroopMode.ToPos ? 1 : 0;} }

        /// <summary>
        /// targetUnit is dereferenced at once, so it must not be null. troopMaxCount is
        /// int.MaxValue when the caller gives none.
        /// </summary>
        public UISendTroopData(Unit targetUnit, SendTroopMode sendMode = SendTroopMode.ToEntity, int troopMaxCount = int.MaxValue)
        {
            TargetEntitySerial = targetUnit.Id;
            TargetUnit = targetUnit;
            SendMode = sendMode;
            TargetX = targetUnit.IInfo.Position.x;
            TargetZ = targetUnit.IInfo.Position.z;

            TroopMaxCount = troopMaxCount;
        }

        public UISendTroopData(ulong entitylId, Vector3 entityPos, uint targetArmyId, SendTroopMode sendMode = SendTroopMode.ToEntity, int troopMaxCount = int.MaxValue)
        {
            SendMode = sendMode;
            TargetEntitySerial = entitylId;
            TargetArmyId = targetArmyId;
            TargetX = entityPos.x;
            TargetZ = entityPos.z;
            TroopMaxCount = troopMaxCount;
        }

        /// <summary>
        /// For a ground point, the entity serial is the player's own castle serial from
        /// ModuleQueryAdapter, not anything at the target.
        /// </summary>
        public UISendTroopData(Vector3 targetPos, int troopMaxCount = int.MaxValue)
        {
            SendMode = SendTroopMode.ToPos;
            TargetEntitySerial = ModuleQueryAdapter.MyCastleSerial();
            TargetX = targetPos.x;
            TargetZ = targetPos.z;
            TroopMaxCount = troopMaxCount;
        }

        /// <summary>
        /// A zone location sets no unit, serial or coordinates, so TargetPos returns the origin.
        /// </summary>
        public UISendTroopData(uint locationInZone, int troopMaxCount = int.MaxValue)
        {
            SendMode = SendTroopMode.ToLocationInZone;
            LocationInZone = locationInZone;
            TroopMaxCount = troopMaxCount;
        }

        public UISendTroopData(Unit targetUnit, bool isQuestStage, SendTroopMode sendMode = SendTroopMode.ToEntity, int troopMaxCount = int.MaxValue)
        {
            TargetEntitySerial = targetUnit.Id;
            TargetUnit = targetUnit;
            SendMode = sendMode;
            TargetX = targetUnit.IInfo.Position.x;
            TargetZ = targetUnit.IInfo.Position.z;

            TroopMaxCount = troopMaxCount;
            IsQuestStage = isQuestStage;
        }

        public Vector3 TargetPos()
        {
            return new Vector3(TargetX, 0f, TargetZ);
        }

        /// <summary>
        /// Starts from the stored TargetArmyId and returns it unchanged when there is no unit.
        /// </summary>
        public int GetTargetArmyId()
        {
            int targetArmyId = (int) TargetArmyId;
            if (TargetUnit == null)
                return targetArmyId;

            var info = TargetUnit.IInfo;
            // NPC and fortress units always replace the stored id with their ArmySetting id. Any
            // other info type keeps the stored id.
            if (info is NpcUnitInfo)
            {
                targetArmyId = (info as NpcUnitInfo).ArmySetting.Id;
            }
            else if (info is CityUnitInfo)
            {
                //自動派帶領兵
                var infoTemp = info as CityUnitInfo;
                // A city replaces the id only when it belongs to no guild (GuildId 0) and has
                // level table data. Otherwise the stored id stays.
                if (infoTemp.GuildId == 0 && infoTemp.LevelTableSetting != null)
                {
                    targetArmyId = infoTemp.LevelTableSetting.Armies;
                }
            }
            else if (info is BunkerUnitInfo)
            {
                //自動派帶領兵
                var infoTemp = info as BunkerUnitInfo;
                // Bunkers follow the same rule as cities, reading ArmyId from their table setting.
                if (infoTemp.GuildId == 0 && infoTemp.TableSetting != null)
                {
                    targetArmyId = infoTemp.TableSetting.ArmyId;
                }
            }
            else if (info is FortressUnitInfo)
            {
                targetArmyId = (info as FortressUnitInfo).ArmySetting.Id;
            }

            return targetArmyId;
        }
    }
}
