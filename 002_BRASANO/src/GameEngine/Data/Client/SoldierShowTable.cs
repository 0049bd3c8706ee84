/*
 * Maps a troop count to how many soldiers and boats to display, using rows that each cover a
 * TroopsMin to TroopsMax band. Init only checks that the bands start at 0 and follow one another
 * without gaps, and it logs the first problem it finds. GetDataByTroops binary-searches the bands.
 * CovertSoldierShowToSoldierRange maps a displayed count back to a troop count inside its band.
 */
using CommonUtility;

namespace GameEngine.Data.Client
{
    [FormTable("soldier_show")]
    public class SoldierShowTable : TableBase<SoldierShowRule>
    {
        private const string TABLE_NAME = "soldier_show";

        public override void Init()
        {
            CheckData();
        }

        private void CheckData()
        {
            var list = GetAllData();
            var len = list.Count;
            // Starts at -1 so that the first row must have TroopsMin 0. Errors report a 1-based
            // row number. Example: bands 0-9 and 10-49 pass, while bands 0-9 and 12-49 fail on row
            // 2.
            var lastLegalityTroopMax = -1; // 最后一个符合规则的data中 TroopsMax
            for (var i = 0; i < len; ++i)
            {
                // 数据是否合法检测
                var data = list[i];
                var min = data.TroopsMin;
                var max = data.TroopsMax;

                if (max < min)
                {
                    Debug.LogError($"{TABLE_NAME}: Invalid data {i + 1}: " +
                                   "TroopMax is smaller then TroopMin");
                    // Validation stops at the first bad row. It only logs and leaves the data
                    // unchanged.
                    return;
                }

                if (min != lastLegalityTroopMax + 1)
                {
                    Debug.LogError($"{TABLE_NAME}: Invalid data {i + 1}: " +
                                   "TroopMin is not continuous after the last TroopMax");
                    return;
                }

                lastLegalityTroopMax = max;
            }
        }

        private SoldierShowRule GetDataByTroops(int troops)
        {
            var list = GetAllData();

            // Zero troops map to the first band, and counts above the last band's TroopsMax clamp
            // to the last band.
            if (troops == 0)
            {
                return list[0];
            }

            if (troops > list[list.Count - 1].TroopsMax)
            {
                return list[list.Count - 1];
            }

            var lowIndex = 0;
            var highIndex = list.Count - 1;
            var midIndex = (highIndex + lowIndex) / 2;
            // The binary search relies on the contiguous ascending bands that CheckData checks.
            // Example: with bands 0-9, 10-49 and 50-99 and troops 60, mid 1 has max 49 so low
            // becomes 2, then mid 2 contains 60 and is returned.
            while (highIndex >= lowIndex)
            {
                var midData = list[midIndex];
                if (troops < midData.TroopsMin)
                {
                    highIndex = midIndex - 1;
                }
                else if (troops > midData.TroopsMax)
                {
                    lowIndex = midIndex + 1;
                }
                else
                {
                    return midData;
                }

                midIndex = (highIndex + lowIndex) / 2;
            }

            // Reached when no band contains troops, for example a negative count, which falls back
            // to the first band.
            return list[0];
        }

        public int GetMaxSoliderShowCount()
        {
            var rules = GetAllData();
            var maxIndex = rules.Count - 1;
            return rules[maxIndex].SoldierShow;
        }

        public int GetSoldierShowCount(int troops)
        {
            return GetDataByTroops(troops).SoldierShow;
        }

        public int GetBoatShowCount(int troops)
        {
            return GetDataByTroops(troops).BoatShow;
        }

        /// <summary>
        /// 还原战兵显示的数目的区间 或者 大于数目的
        /// </summary>
        /// <returns>返回数据可能是数量的一半。</returns>
        public int CovertSoldierShowToSoldierRange(int soldierCount)
        {
            var allRules = GetAllData();
            if (null == allRules)
            {
                return 0;
            }

            // A count above the last band's display number maps into the last band. Every result
            // is TroopsMin + 1; for example, a band starting at 10 gives 11.
            if (soldierCount > allRules[allRules.Count - 1].SoldierShow)
            {
                // 数目大于最后一档的显示数 则按最后一档返回
                return allRules[allRules.Count - 1].TroopsMin + 1;
            }

            // When several bands share a display count, Find returns the first of them, so the
            // lowest matching band's TroopsMin + 1 is returned.
            var rule = allRules.Find(x => x.SoldierShow == soldierCount);
            
            // 没找到 或者 0 返回第一个
            if (rule == null || soldierCount == 0)
            {
                return allRules[0].TroopsMin + 1;
            }

            return rule.TroopsMin + 1;
        }
    }
}
