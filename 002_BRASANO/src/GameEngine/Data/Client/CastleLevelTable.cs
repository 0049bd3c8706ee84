/*
 * Wraps "castle_level" rows with scans for a castle's row at a given level, its highest level, and
 * the distinct non-empty protection effect names.
 */
using System.Collections.Generic;
using System.Linq;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("castle_level")]
    public class CastleLevelTable : TableBase<CastleLevel>
    {
        /// <summary>
        /// Rebuilt on every read with a full scan and a Distinct, so callers get a new list each
        /// time.
        /// </summary>
        public List<string> ProtectVfxs
        {
            get
            {
                List<string> list = new List<string>();
                foreach (var item in RowDict.Values)
                {
                    if (!string.IsNullOrEmpty(item.ProtectionEffect))
                    {
                        list.Add(item.ProtectionEffect);
                    }
                }
                return list.Distinct().ToList();
            }
        }

        /// <summary>
        /// Returns the first row matching both castle and level, or null.
        /// </summary>
        public CastleLevel GetDataByIdLevel(uint castleId, uint level)
        {
            foreach (var data in this.GetAllData())
            {
                if (data.CastleId == castleId && data.CastleLv == level)
                    return data;
            }

            return null;
        }

        /// <summary>
        /// Returns 0 when the castle has no rows, since only levels above the running maximum
        /// replace it.
        /// </summary>
        public int GetCastleMaxLevel(uint castleId)
        {
            int maxLv = 0;
            foreach (var data in this.GetAllData())
            {
                if (data.CastleId == castleId && data.CastleLv > maxLv)
                {
                    maxLv = data.CastleLv;
                }
            }
            return maxLv;
        }

        public override void Verification()
        {
        }
    }
}
