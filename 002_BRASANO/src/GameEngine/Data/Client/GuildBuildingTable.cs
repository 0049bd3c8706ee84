/*
 * Groups guild building rows by Group, so all rows of one building group can be fetched together.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("guild_building")]
    public class GuildBuildingTable : TableBase<GuildBuildingRow>
    {
        /// <summary>
        /// Maps each Group to its rows in table order. Init clears and refills it.
        /// </summary>
        private Dictionary<int, List<GuildBuildingRow>> _groupLookUp = new Dictionary<int, List<GuildBuildingRow>>();

        public override void Init()
        {
            _groupLookUp.Clear();
            foreach (var data in Rows)
            {
                if (!_groupLookUp.TryGetValue(data.Group, out var list))
                {
                    list = new List<GuildBuildingRow>();
                    _groupLookUp[data.Group] = list;
                }

                list.Add(data);
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// Returns the stored list, so callers share it and any change they make. An unknown group
        /// gives null.
        /// </summary>
        public List<GuildBuildingRow> GetBuildingDataByGroup(int groupId)
        {
            if (_groupLookUp.TryGetValue(groupId, out var rowsList))
            {
                return rowsList;
            }

            return null;
        }
    }
}
