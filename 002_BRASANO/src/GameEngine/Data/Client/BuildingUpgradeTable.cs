/*
 * Indexes "building_upgrade" rows by building id and then level. This lets callers fetch upgrade
 * data for a current or next level, a building's maximum level, and the hall level that raises the
 * troop limit. Init initializes each row before adding it to the nested map, and the lookups only
 * read that map. Two small value types pair a reward type, item id and count, and a building id
 * with a level.
 */
using System.Collections.Generic;
using Google.FlatBuffers;
using GameEngine.Data.Client;
using System.Linq;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// The reward type is cast from int with no range check.
    /// </summary>
    public struct RequestItem
    {
        public Main_TableDefine.RewardType RewardType { get; private set; }
        public uint ItemId { get; private set; }
        public uint Count { get; private set; }

        public RequestItem(int rewardType, uint itemId, uint count)
        {
            RewardType = (Main_TableDefine.RewardType)rewardType;
            ItemId = itemId;
            Count = count;
        }
    }

    public struct RequestBuilding
    {
        public uint BuildingId { get; private set; }
        public uint BuildingLv { get; private set; }

        public RequestBuilding(uint buildingId, uint buildingLv)
        {
            BuildingId = buildingId;
            BuildingLv = buildingLv;
        }
    }

    [FormTable("building_upgrade")]
    public class BuildingUpgradeTable : TableBase<BuildingUpgradeSource>
    {
        /// <summary>
        /// The outer key is the building id and the inner key is the level.
        /// </summary>
        private Dictionary<uint, Dictionary<uint, BuildingUpgradeSource>> _upgradeInfoByIdAndLevel =
            new Dictionary<uint, Dictionary<uint, BuildingUpgradeSource>>();

        public override void Init()
        {
            foreach (var upgradeInfo in RowDict.Values)
            {
                upgradeInfo.Init();
                AddMapping(upgradeInfo);
            }
        }

        private void AddMapping(BuildingUpgradeSource source)
        {
            if (!_upgradeInfoByIdAndLevel.TryGetValue(source.BuildingId, out var level))
            {
                level = new Dictionary<uint, BuildingUpgradeSource>();
                _upgradeInfoByIdAndLevel.Add(source.BuildingId, level);
            }
            // Dictionary.Add throws if one building has two rows with the same level.
            level.Add(source.Lv, source);
        }

        /// <summary>
        /// Returns null when either the building or the level is absent. A negative nowLv becomes a
        /// very large uint and so finds nothing.
        /// </summary>
        public BuildingUpgradeSource GetNowLevelInfo(uint buildingID, int nowLv)
        {
            if (!_upgradeInfoByIdAndLevel.TryGetValue(buildingID, out var level))
            {
                return null;
            }
            if (!level.TryGetValue((uint)nowLv, out var data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Looks up nowLv + 1, so it returns null once the building is at its highest listed level.
        /// </summary>
        public BuildingUpgradeSource GetNextLevelInfo(uint buildingID, int nowLv)
        {
            return GetNowLevelInfo(buildingID, nowLv + 1);
        }

        /// <summary>
        /// Returns 0 for an unknown building. Max is safe for a known building because an inner
        /// dictionary is created only when a level is added to it.
        /// </summary>
        public uint GetMaxLv(uint buildingID)
        {
            if (!_upgradeInfoByIdAndLevel.TryGetValue(buildingID, out var level))
            {
                return 0;
            }
            return level.Keys.Max();
        }

        /// <summary>
        /// Returns false only when level 1 exists and level 2 does not. Levels {1} give false,
        /// levels {1,2,3} give true, and a building with no rows also gives true.
        /// </summary>
        public bool HasLevelSystem(uint buildingId)
        {
            if (GetNowLevelInfo(buildingId, 1) != null && GetNowLevelInfo(buildingId, 2) == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks building id 1's levels in enumeration order and returns the first level whose
        /// RequestBattleTroopList exceeds currentMaxTroop. It returns 0 when there is no match or
        /// no building 1. With limits 2, 3, 4 at levels 1 to 3 and currentMaxTroop 3, the result is
        /// level 3.
        /// </summary>
        public uint GetNextHallLevelForUnlockTroop(uint currentMaxTroop)
        {
            uint result = 0;

            if (!_upgradeInfoByIdAndLevel.TryGetValue(1, out var level))
            {
                return 0;
            }

            foreach (var hallLevelData in level)
            {
                if (hallLevelData.Value.RequestBattleTroopList > currentMaxTroop)
                {
                    result = hallLevelData.Key;
                    break;
                }
            }
            return result;
        }
    }
}
