/*
 * Looks up, for a hero in the hero_star table, the soldier id or sub-soldier id that goes with a
 * star level from 0 to 5. Each method gets the row from RowDict by hero id and uses a switch to
 * pick one of six per-star columns. GetSoldierId returns 0 in three cases: a missing row, a star
 * outside 0 to 5, and a stored id of 0. The two Try methods return false for the first two cases
 * and true otherwise, so the caller must judge a zero id itself.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("hero_star")]
    public class HeroStarTable : TableBase<HeroStar>
    {
        /// <summary>
        /// 获取英雄在某星级对应的士兵id，没有返回0
        /// </summary>
        public int GetSoldierId(int id, int star)
        {
            HeroStar data;
            if (RowDict.TryGetValue(id, out data))
            {
                // Only stars 0 to 5 map to a column; a star of 6 or -1 falls through to the final
                // return 0.
                switch (star)
                {
                    case 0:
                        return data.Star0Soldier;
                    case 1:
                        return data.Star1Soldier;
                    case 2:
                        return data.Star2Soldier;
                    case 3:
                        return data.Star3Soldier;
                    case 4:
                        return data.Star4Soldier;
                    case 5:
                        return data.Star5Soldier;
                    default:
                        break;
                }
            }
            return 0;
        }

        public bool TryGetSoldierId(int id, int star, out int soldierId)
        {
            // soldierId is set to 0 before the lookup so it has a value on every false path.
            soldierId = 0;
            // b becomes true only when the row exists and star is 0 to 5; a stored id of 0 still
            // returns true, e.g. star 2 with Star2Soldier = 0 gives true and 0.
            bool b = false;
            HeroStar data;
            if (RowDict.TryGetValue(id, out data))
            {
                switch (star)
                {
                    case 0:
                        soldierId = data.Star0Soldier; b = true;
                        break;
                    case 1:
                        soldierId = data.Star1Soldier; b = true;
                        break;
                    case 2:
                        soldierId = data.Star2Soldier; b = true;
                        break;
                    case 3:
                        soldierId = data.Star3Soldier; b = true;
                        break;
                    case 4:
                        soldierId = data.Star4Soldier; b = true;
                        break;
                    case 5:
                        soldierId = data.Star5Soldier; b = true;
                        break;
                    default:
                        break;
                }
            }
            return b;
        }

        /// <summary>
        /// Same rules as TryGetSoldierId, but reads the per-star sub-soldier columns instead.
        /// </summary>
        public bool TryGetSubSoldierId(int id, int star, out int soldierId)
        {
            soldierId = 0;
            bool b = false;
            HeroStar data;
            if (RowDict.TryGetValue(id, out data))
            {
                switch (star)
                {
                    case 0:
                        soldierId = data.Star0SubSoldier; b = true;
                        break;
                    case 1:
                        soldierId = data.Star1SubSoldier; b = true;
                        break;
                    case 2:
                        soldierId = data.Star2SubSoldier; b = true;
                        break;
                    case 3:
                        soldierId = data.Star3SubSoldier; b = true;
                        break;
                    case 4:
                        soldierId = data.Star4SubSoldier; b = true;
                        break;
                    case 5:
                        soldierId = data.Star5SubSoldier; b = true;
                        break;
                    default:
                        break;
                }
            }
            return b;
        }
        /// <summary>
        /// Empty override, so this table runs no row checks.
        /// </summary>
        public override void Verification()
        {
            
        }
    }
}
