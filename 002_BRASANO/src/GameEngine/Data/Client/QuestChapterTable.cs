/*
 * Lookup helpers over the quest_category rows, each of which describes one chapter. Rows can be
 * found by category and chapter number, collected per category, or fetched by id through GetData
 * to read sweep counts, sweep cost, star thresholds and star rewards. The category searches walk
 * Rows in order and use the first match. The id lookups fall back to 0, or to zero-filled arrays,
 * when the chapter id is unknown. The number of extra sweeps depends on VIP level through a fixed
 * table of column selectors.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("quest_category")]
    public class QuestChapterTable : TableBase<QuestCategory>
    {
        /// <summary>
        /// 章节类型.
        /// </summary>
        public enum ChapterCategory
        {
            None = 0,

            /// <summary>
            /// Start shares the value 1 with Normal, and End is one past Event. So the values from
            /// Start up to End minus one are exactly Normal, Elite and Event.
            /// </summary>
            Start = 1,

            /// <summary>
            /// 普通关卡.
            /// </summary>
            Normal = 1,

            /// <summary>
            /// 精英关卡.
            /// </summary>
            Elite = 2,

            /// <summary>
            /// 活动.
            /// </summary>
            Event = 3,

            End = 4,
        }

        /// <summary>
        /// Maps each VIP level from 0 to 15 to the getter for the matching VipNSweep column. Levels
        /// outside that range have no entry, and GetExtraSweepCount returns 0 for them.
        /// </summary>
        private static readonly Dictionary<int, Func<QuestCategory, int>> _chapterSweepCountMappingDict = new Dictionary<int, Func<QuestCategory, int>>()
        {
            {0, data => data.Vip0Sweep},
            {1, data => data.Vip1Sweep},
            {2, data => data.Vip2Sweep},
            {3, data => data.Vip3Sweep},
            {4, data => data.Vip4Sweep},
            {5, data => data.Vip5Sweep},
            {6, data => data.Vip6Sweep},
            {7, data => data.Vip7Sweep},
            {8, data => data.Vip8Sweep},
            {9, data => data.Vip9Sweep},
            {10, data => data.Vip10Sweep},
            {11, data => data.Vip11Sweep},
            {12, data => data.Vip12Sweep},
            {13, data => data.Vip13Sweep},
            {14, data => data.Vip14Sweep},
            {15, data => data.Vip15Sweep}
        };

        public override void Verification()
        {
            
        }

        /// <summary>
        /// Get Chapter Vo by Category and Number.
        /// </summary>
        public QuestCategory GetChapterbyCategoryAndNum(ChapterCategory category, int num)
        {
            // Linear scan in Rows order. The first row matching both the category and the chapter
            // number wins, and null means there is no match.
            for (var i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                if (row.CategoryId == (int)category && row.ChapterNum == num)
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Get Chapter List By Category.
        /// </summary>
        public void GetChapterListByCategory(ChapterCategory category, List<QuestCategory> chapterList)
        {
            // The caller's list is cleared first so it can be reused across calls. If nothing
            // matches, it ends up empty. Matching rows keep their table order.
            chapterList.Clear();
            for (var i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                if (row.CategoryId == (int)category)
                {
                    chapterList.Add(row);
                }
            }
        }

        /// <summary>
        /// 获得额外的量表可提供的扫荡次数
        /// </summary>
        public int GetExtraSweepCount(int chapterId, int vipLevel)
        {
            var chapterData = GetData(chapterId);
            if (chapterData == null)
            {
                return 0;
            }

            var count = 0;
            // Example: vipLevel 3 selects data.Vip3Sweep. A vipLevel of 16 or -1 finds no
            // selector, so count stays 0.
            if (_chapterSweepCountMappingDict.TryGetValue(vipLevel, out var sweepCountMapping))
            {
                count = sweepCountMapping.Invoke(chapterData);
            }

            return count;
        }
        
        /// <summary>
        /// 每次额外扫荡的钻石消耗
        /// </summary>
        public int GetExtraSweepCost(int chapterId)
        {
            var chapterData = GetData(chapterId);
            if (chapterData == null)
            {
                return 0;
            }

            return chapterData.SweepCost;
        }

        /// <summary>
        /// 获得本章节各个星级条件的数值
        /// </summary>
        public int[] GetStarRequire(int chapterId)
        {
            var data = GetData(chapterId);
            // Always returns a new three-element array, with indexes 0 to 2 for the first to third
            // star. An unknown chapter id yields all zeros rather than null.
            var starsArray = new int[3];
            if (data != null)
            {
                starsArray[0] = data.FirstStars;
                starsArray[1] = data.SecondStars;
                starsArray[2] = data.ThirdStars;
            }
            return starsArray;
        }

        /// <summary>
        /// 获得本章节的星级奖励
        /// </summary>
        public int[] GetStarReward(int chapterId)
        {
            var data = GetData(chapterId);
            // Uses the same layout as GetStarRequire: index i holds the reward for star i+1, and
            // an unknown chapter gives all zeros.
            var rewardArray = new int[3];
            if (data != null)
            {
                rewardArray[0] = data.FirstReward;
                rewardArray[1] = data.SecondReward;
                rewardArray[2] = data.ThirdReward;
            }
            return rewardArray;
        }
        #region 对外

        /// <summary>
        /// Reads the display settings for a category from its first row in table order. On no match
        /// it returns false with nameStringId 0 and iconFileName empty. Both are assigned up front
        /// because out parameters must be set on every path.
        /// </summary>
        public bool GetChapterbyCategorySetting(ChapterCategory category, out int nameStringId, out string iconFileName)
        {
            iconFileName = string.Empty;
            nameStringId = 0;
            for (var i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                if (row.CategoryId == (int)category)
                {
                    iconFileName = row.ModeIcon;
                    nameStringId = row.CategoryName;
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
