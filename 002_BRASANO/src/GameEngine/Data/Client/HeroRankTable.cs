/*
 * Groups hero rank rows by RankGroup in Init and looks up a rank within a group; unknown groups
 * yield a shared empty list, and Init must run before any lookup.
 */
namespace GameEngine.Data.Client
{
    using System;
    using System.Collections.Generic;

    [FormTable("hero_rank")]
    public class HeroRankTable : TableBase<HeroRankData>
    {
        private Dictionary<int, List<HeroRankData>> _rankDictionary;

        /// <summary>
        /// Shared and handed to callers for every unknown group, so nothing must be added to it.
        /// </summary>
        private List<HeroRankData> _emptyData = new List<HeroRankData>();

        public List<HeroRankData> GetGroupData(int groupID)
        {
            if (_rankDictionary.TryGetValue(groupID, out var data))
            {
                return data;
            }

            return _emptyData;
        }

        public HeroRankData GetRankData(int groudId, uint rankLevel)
        {
            var data = GetGroupData(groudId);
            if (data.Count == 0)
            {
                return null;
            }

            // A level above the group's row count returns null before the scan; e.g. with 3 rows
            // level 4 is rejected, while level 3 is still searched for by Rank.
            if (rankLevel < 0 || rankLevel > data.Count)
            {
                return null;
            }

            for (var i = 0; i < data.Count; i++)
            {
                if (data[i].Rank == rankLevel)
                {
                    return data[i];
                }
            }

            return null;
        }

        public bool IsRankMax(int groudId, uint rankLevel)
        {
            var data = GetGroupData(groudId);
            // Count - 1 is signed, so an unknown group compares against -1 and counts as max; with
            // 3 rows, level 2 or above is max.
            return rankLevel >= (data.Count - 1);
        }

        public override void Init()
        {
            _rankDictionary = new Dictionary<int, List<HeroRankData>>();
            for (int i = 0, length = Rows.Count; i < length; i++)
            {
                if (!_rankDictionary.TryGetValue(Rows[i].RankGroup, out var dataList))
                {
                    dataList = new List<HeroRankData>();
                    _rankDictionary[Rows[i].RankGroup] = dataList;
                }

                dataList.Add(Rows[i]);
            }
        }

        public override void Verification()
        {
        }
    }
}
