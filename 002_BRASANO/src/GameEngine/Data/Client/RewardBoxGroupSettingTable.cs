/*
 * Groups rewardbox_setting rows by GroupId. Init walks Rows once and appends each row to the
 * RewardBoxGroupData for its group, and GetGroupData then returns that group. Within a group, rows
 * keep their table order, so index-based access follows the sheet order.
 */
using System.Collections.Generic;
using CommonUtility;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Immutable triple of reward type, item id and count. The get-only properties are set only by
    /// the constructor.
    /// </summary>
    public struct RewardBoxItem
    {
        public RewardType RewardType { get; }
        public int ItemId { get; }
        public int Count { get; }

        public RewardBoxItem(RewardType rewardType, int itemId, int count)
        {
            RewardType = rewardType;
            ItemId = itemId;
            Count = count;
        }
    }


    public class RewardBoxGroupData
    {
        private List<RewardBoxGroupSetting> _rewardBoxGroupSettings = new List<RewardBoxGroupSetting>();
        /// <summary>
        /// Checked and Usable start as false, and nothing in this table sets them.
        /// </summary>
        public bool Checked;
        public bool Usable;
        public int RewardCount => _rewardBoxGroupSettings.Count;

        public List<RewardBoxGroupSetting> RewardBoxGroupSettings
        {
            get => _rewardBoxGroupSettings;
        }

        public void AddGroupSetting(RewardBoxGroupSetting groupSetting)
        {
            _rewardBoxGroupSettings.Add(groupSetting);
        }

        /// <summary>
        /// Out-of-range indexes, either negative or at least RewardCount, return null instead of
        /// throwing.
        /// </summary>
        public RewardBoxGroupSetting GetDataByIndex(int index)
        {
            if (index >= _rewardBoxGroupSettings.Count || index < 0)
            {
                return null;
            }

            return _rewardBoxGroupSettings[index];
        }
    }

    [FormTable("rewardbox_setting")]
    public class RewardBoxGroupSettingTable : TableBase<RewardBoxGroupSetting>
    {
        private Dictionary<int, RewardBoxGroupData> _rewardBoxGroupDict = new Dictionary<int, RewardBoxGroupData>();

        public override void Init()
        {
            // Cleared first so that a repeated Init rebuilds the groups instead of adding the rows
            // a second time.
            _rewardBoxGroupDict.Clear();
            for (var i = 0; i < Rows.Count; i++)
            {
                var setting = Rows[i];
                if (!_rewardBoxGroupDict.TryGetValue(setting.GroupId, out var groupData))
                {
                    groupData = new RewardBoxGroupData();
                    _rewardBoxGroupDict[setting.GroupId] = groupData;
                }

                groupData.AddGroupSetting(setting);
            }
        }

        public RewardBoxGroupData GetGroupData(int groupId)
        {
            // Unknown group ids return null.
            if (_rewardBoxGroupDict.TryGetValue(groupId, out var data))
            {
                return data;
            }

            return null;
        }

        public override void Verification()
        {
        }
    }
}
