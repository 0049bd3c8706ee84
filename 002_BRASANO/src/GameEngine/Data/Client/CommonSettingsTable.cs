using System;

namespace GameEngine.Data.Client
{
    [FormTable("common_settings")]
    public class CommonSettingsTable : TableBase<CommonSettings>
    {
        /// <summary>
        /// Indexed by swarm count; entries 0 and 1 hold id 0 rather than a setting id.
        /// </summary>
        public static int[] SwarmSettingId = new int[] {0, 0, 57, 58, 59, 60, 61, 62, 63};

        public static int[] CastleSkinLevelId = new int[] {2001, 2002, 2003, 2004};

        /// <summary>
        /// Setting ids by name; the radii are the same rows the unit infos read by number.
        /// </summary>
        public enum Id : uint
        {
            TroopTeleRadius = 101,
            castleTeleportCenterRadius = 102,
            FortressTeleRadius = 103,
            CityTairTeleRadius = 104,
            CityCapitalTeleRadius = 105,
            ImperialityTeleRadius = 106,
            CityPassTeleRadius = 107,
            SingleResourceRadius = 108,
            CollectResTeleRadius = 137,
            CollectTreasureTeleRadius = 139,
            BunkerTeleRadius = 141,
            // Read by CastleTeleportController (1 = start a territorial teleport at the guild leader's
            // castle); its row id is not in the tree, so it takes the next number.
            ProxmityCityFirstFlag,
        }

        /// <summary>
        /// Missing ids read as 0, so callers cannot tell a missing row from a stored zero.
        /// </summary>
        public float GetValue(int id)
        {
            var d = GetData(id);
            return d == null ? 0 : d.Value;
        }

        public float GetValuePercent(int id)
        {
            return this.GetValue(id) / 100f;
        }

        /// <summary>
        /// Clamps count to the last slot, so any count of 8 or more uses setting 63, and a negative
        /// count uses slot 0. Slots 0 and 1 hold id 0, so counts 0 and 1 return whatever row 0
        /// holds, or 0 if none.
        /// </summary>
        public float GetSwarmDamageRage(int count)
        {
            var i = Math.Min(count, SwarmSettingId.Length - 1);
            if (i < 0) i = 0;
            var settingId = SwarmSettingId[i];
            var d = GetData(settingId);
            return d == null ? 0 : d.Value;
        }

        /// <summary>
        /// Returns the highest skin index whose threshold level the castle has reached. With
        /// thresholds 1, 5, 10, 20 and level 12 it returns 2. Below every threshold it returns 0.
        /// </summary>
        public int GetCastleSkinLevel(int castleLevel)
        {
            for (var i = CastleSkinLevelId.Length - 1; i >= 0; i--)
            {
                if (castleLevel >= this.GetValue(CastleSkinLevelId[i]))
                {
                    return i;
                }
            }

            return 0;
        }
    }
}
