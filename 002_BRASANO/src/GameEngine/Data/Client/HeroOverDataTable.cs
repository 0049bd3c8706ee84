/*
 * Indexes hero over-star rows by group, keeping only rows with BOpen non-zero, and answers lookups
 * by star and rank within a group. GetNextData steps the rank within a star and rolls over to the
 * next star, GetOverStarAbility sums ability values up to a position, and GetRealOverStar folds a
 * star count into 0 to 5.
 */
namespace GameEngine.Data.Client
{
    using System.Collections.Generic;

    [FormTable("hero_overdata")]
    public class HeroOverDataTable : TableBase<HeroOverData>
    {
        private Dictionary<uint, List<HeroOverData>> _groupDict = new Dictionary<uint, List<HeroOverData>>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            _groupDict.Clear();
            foreach (var data in Rows)
            {
                // Rows with BOpen 0 are left out of the group index, so only GetNowData, which
                // scans Rows, can return them.
                if (data.BOpen == 0)
                {
                    continue;
                }

                if (!_groupDict.TryGetValue(data.GroupId, out var list))
                {
                    list = new List<HeroOverData>();
                    _groupDict[data.GroupId] = list;
                }

                list.Add(data);
            }
        }

        public List<HeroOverData> GetDataByGroup(uint group)
        {
            if (_groupDict.TryGetValue(group, out var dataList))
            {
                return dataList;
            }

            return null;
        }

        public HeroOverData GetNowData(uint group, uint star, uint rank)
        {
            for (var i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].GroupId == group && Rows[i].StarValue == star && Rows[i].StarClass == rank)
                {
                    return Rows[i];
                }
            }

            return null;
        }

        public HeroOverData GetNextData(uint group, uint star, uint rank)
        {
            // Past 10 the rank rolls back to 0 on the next star; e.g. star 2 rank 10 moves to star
            // 3 rank 0, while star 2 rank 4 moves to rank 5.
            rank++;
            if (rank > 10)
            {
                rank = 0;
                star++;
            }

            if (_groupDict.TryGetValue(group, out var dataList))
            {
                for (var i = 0; i < dataList.Count; i++)
                {
                    if (dataList[i].StarValue == star && dataList[i].StarClass == rank)
                    {
                        return dataList[i];
                    }
                }
            }

            return null;
        }

        public int GetOverStarColor(uint group, uint star, uint rank)
        {
            if (_groupDict.TryGetValue(group, out var dataList))
            {
                for (var i = 0; i < dataList.Count; i++)
                {
                    if (dataList[i].StarValue == star && dataList[i].StarClass == rank)
                    {
                        return dataList[i].StarColor;
                    }
                }
            }

            // Returns 0 when the group or the position is not found.
            return 0;
        }

        /// <summary>
        /// Adds AbilityValue of every open row at or below the given star and rank. E.g. rows at
        /// (1,0), (1,1), (2,0) with star 1 rank 1 sum the first two.
        /// </summary>
        public List<float> GetOverStarAbility(uint group, uint star, uint rank)
        {
            var list = GetDataByGroup(group);
            var result = new List<float>();
            if (list == null || list.Count == 0)
            {
                return result;
            }

            // The result is sized by the last row's Ability count, so every row must have at least
            // that many AbilityValue entries.
            var lastData = list[list.Count - 1];
            for (var i = 0; i < lastData.Ability.Count; i++)
            {
                result.Add(0);
            }

            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].StarValue > star)
                {
                    continue;
                }

                if (list[i].StarValue == star && list[i].StarClass > rank)
                {
                    continue;
                }

                for (var j = 0; j < lastData.Ability.Count; j++)
                {
                    result[j] += list[i].AbilityValue[j];
                }
            }

            return result;
        }

        public uint GetRealOverStar(uint star)
        {
            // E.g. 7 gives 2, 10 gives 5, 0 gives 0: multiples of 5 from 5 up map to 5 instead of
            // 0.
            var alpha = star % 5;
            var beta = star % 5 == 0 && star >= 5 ? 5 : 0;
            return (uint) (alpha + beta);
        }
    }
}
