/*
 * Splits game pass missions by MissionLabel. Label 0 rows go into season lists keyed by
 * MissionGroup. Label 1 rows go into week lists keyed by MissionGroup and then MissionWeek. Rows
 * with any other label are not indexed. Both getters return the stored list, or a new empty list
 * when nothing matches.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("game_pass_mission")]
    public class GamePassMissionTable : TableBase<GamePassMission>
    {
        /// <summary>
        /// Maps MissionGroup to MissionWeek to missions, for label 1 rows only.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<GamePassMission>>> _weekMission =
            new Dictionary<int, Dictionary<int, List<GamePassMission>>>();

        /// <summary>
        /// Maps MissionGroup to its label 0 missions, in table order.
        /// </summary>
        private Dictionary<int, List<GamePassMission>> _seasonMission = new Dictionary<int, List<GamePassMission>>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            _weekMission.Clear();
            foreach (var mission in Rows)
            {
                // For example, a row with label 1, group 2 and week 3 goes into
                // _weekMission[2][3].
                if (mission.MissionLabel == 0)
                {
                    if (!_seasonMission.TryGetValue(mission.MissionGroup, out var list))
                    {
                        list = new List<GamePassMission>();
                        _seasonMission[mission.MissionGroup] = list;
                    }

                    list.Add(mission);
                }
                else if (mission.MissionLabel == 1)
                {
                    if (!_weekMission.TryGetValue(mission.MissionGroup, out var groupList))
                    {
                        groupList = new Dictionary<int, List<GamePassMission>>();
                        _weekMission[mission.MissionGroup] = groupList;
                    }

                    if (!groupList.TryGetValue(mission.MissionWeek, out var weekList))
                    {
                        weekList = new List<GamePassMission>();
                        groupList[mission.MissionWeek] = weekList;
                    }

                    weekList.Add(mission);
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes to it are seen by later calls.
        /// </summary>
        public List<GamePassMission> GetGamePassWeekMission(int group, int week)
        {
            if (_weekMission.TryGetValue(group, out var data) && data.TryGetValue(week, out var missions))
            {
                return missions;
            }

            return new List<GamePassMission>();
        }

        /// <summary>
        /// An unknown group gives a fresh empty list, never null.
        /// </summary>
        public List<GamePassMission> GetGamePassSeasonMission(int group)
        {
            if (_seasonMission.TryGetValue(group, out var data))
            {
                return data;
            }

            return new List<GamePassMission>();
        }
    }
}
