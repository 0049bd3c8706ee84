/*
 * Groups game pass activity rewards by Group and then by Type, and returns each list sorted by
 * level and then Id. Init builds the nested dictionary. GetGamePassActRewardData sorts the stored
 * list in place on every call. GetGamePassLv reads the last entry of a group's type 1 list.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("game_pass_act_reward")]
    public class GamePassActRewardTable : TableBase<GamePassActReward>
    {
        /// <summary>
        /// Maps Group to Type to rewards. Each list stays in table order until a lookup sorts it.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<GamePassActReward>>> _groupReward =
            new Dictionary<int, Dictionary<int, List<GamePassActReward>>>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            _groupReward.Clear();
            foreach (var reward in Rows)
            {
                if (!_groupReward.TryGetValue(reward.Group, out var groupList))
                {
                    groupList = new Dictionary<int, List<GamePassActReward>>();
                    _groupReward[reward.Group] = groupList;
                }

                if (!groupList.TryGetValue(reward.Type, out var typeList))
                {
                    typeList = new List<GamePassActReward>();
                    groupList[reward.Type] = typeList;
                }

                typeList.Add(reward);
            }
        }

        public List<GamePassActReward> GetGamePassActRewardData(int group, int type)
        {
            if (_groupReward.TryGetValue(group, out var data) && data.TryGetValue(type, out var rewards))
            {
                // Sorts the stored list itself, so the new order stays for later callers,
                // including GetGamePassLv.
                rewards.Sort(CompareLvMethod);
                return rewards;
            }

            // A missing group or type gives a new empty list, not null.
            return new List<GamePassActReward>();
        }

        /// <summary>
        /// Orders by Lv, with Id breaking ties, so the result is fixed even though List.Sort is
        /// unstable.
        /// </summary>
        private int CompareLvMethod(GamePassActReward first, GamePassActReward second)
        {
            var value = first.Lv.CompareTo(second.Lv);
            if (value != 0)
                return value;
            value = first.Id.CompareTo(second.Id);
            return value;
        }

        /// <summary>
        /// Returns the Lv of the last entry in the group's type 1 list. That list is in table order
        /// until GetGamePassActRewardData sorts it into level order. An unknown group, or a group
        /// with no type 1 list, gives 0.
        /// </summary>
        public int GetGamePassLv(int group)
        {
            if (_groupReward.TryGetValue(group, out var data) && data.TryGetValue(1, out var rewards))
            {
                return rewards[rewards.Count - 1].Lv;
            }

            return 0;
        }
    }
}
