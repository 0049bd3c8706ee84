/*
 * Returns the scout_soldier row for a hero level. This is the last row, walking in order, whose
 * HeroLv is at most level, and it relies on the rows ascending by HeroLv. If no row qualifies it
 * returns the first row, and an empty table gives null.
 */
using CommonUtility;

namespace GameEngine.Data.Client
{
    [FormTable("scout_soldier")]
    public class ScoutSoldierTable : TableBase<ScoutSoldier>
    {
        public ScoutSoldier GetByLevel(uint level)
        {
            if (Rows.Count == 0)
            {
                return null;
            }

            var result = Rows[0];
            for (var i = 1; i < Rows.Count; i++)
            {
                if (Rows[i].HeroLv > level)
                {
                    break;
                }

                result = Rows[i];
            }

            return result;
        }
    }
}
