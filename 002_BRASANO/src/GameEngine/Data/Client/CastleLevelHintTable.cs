
/*
 * Looks up a castle level's three hint values from "build_level_up_hint" rows.
 */
namespace GameEngine.Data.Client
{
    [FormTable("build_level_up_hint")]
    public class CastleLevelHintTable : TableBase<CastleLevelHint>
    {
        /// <summary>
        /// Scans the rows linearly and uses the first row with that level, building a new array on
        /// each call. When no row matches it returns false with hints set to null.
        /// </summary>
        public bool TryGetHintTextsByLevel(uint castleLevel, out int[] hints)
        {
            for (int i = 0; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].Level == castleLevel)
                {
                    hints = new int[]{ Rows[i].LoadHint1, Rows[i].LoadHint2, Rows[i].LoadHint3 };
                    return true;
                }
            }

            hints = null;
            return false;
        }
    }
}
