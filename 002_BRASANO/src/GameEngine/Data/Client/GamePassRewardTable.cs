/*
 * Groups game pass rewards by Group and then by Type, and returns each list sorted by
 * OpeningSequence. Init builds the nested dictionary. GetGamePassRewardData sorts the stored list
 * in place on every call.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("game_pass_reward")]
    public class GamePassRewardTable : TableBase<GamePassReward>
    {
        /// <summary>
        /// Maps Group to Type to rewards. Init fills it, and lookups reorder its lists.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<GamePassReward>>> _groupMission =
            new Dictionary<int, Dictionary<int, List<GamePassReward>>>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            // Clearing first lets Init run again without adding the rows twice.
            _groupMission.Clear();
            foreach (var mission in Rows)
            {
                if (!_groupMission.TryGetValue(mission.Group, out var groupList))
                {
                    groupList = new Dictionary<int, List<GamePassReward>>();
                    _groupMission[mission.Group] = groupList;
                }

                if (!groupList.TryGetValue(mission.Type, out var typeList))
                {
                    typeList = new List<GamePassReward>();
                    groupList[mission.Type] = typeList;
                }

                typeList.Add(mission);
            }
        }

        /// <summary>
        /// An unknown group or type gives a new empty list.
        /// </summary>
        public List<GamePassReward> GetGamePassRewardData(int group, int type)
        {
            if (_groupMission.TryGetValue(group, out var data) && data.TryGetValue(type, out var rewards))
            {
                rewards.Sort(CompareSequence);
                return rewards;
            }

            return new List<GamePassReward>();
        }

        /// <summary>
        /// Compares OpeningSequence only. Because List.Sort is unstable, rewards with the same
        /// sequence may change places between calls.
        /// </summary>
        public int CompareSequence(GamePassReward first, GamePassReward second)
        {
            var value = first.OpeningSequence.CompareTo(second.OpeningSequence);
            return value;
        }
    }
}
