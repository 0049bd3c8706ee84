/*
 * Keeps only the rows whose ActivitySwitch is 1, sorted by Order. Every query reads from that
 * list, so switched-off rows are never returned.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("firststored_activity")]
    public class FirstStoredActivityTable : TableBase<FirstStoredActivitySource>
    {
        private readonly List<FirstStoredActivitySource> _openActivities = new List<FirstStoredActivitySource>();

        public override void Init()
        {
            foreach (var item in RowDict.Values)
            {
                if (item.ActivitySwitch == 1)
                {
                    _openActivities.Add(item);
                }
            }

            // List.Sort is not stable, so rows with equal Order may end up in any relative order.
            _openActivities.Sort((x, y) => x.Order.CompareTo(y.Order));
        }

        /// <summary>
        /// Returns a new list of row Ids in Order order, so callers may change it without affecting
        /// the table.
        /// </summary>
        public List<int> GetOpenActivities()
        {
            List<int> activityList = new List<int>();
            var count = _openActivities.Count;
            for (int i = 0; i < count; i++)
            {
                var item = _openActivities[i];
                activityList.Add(item.Id);
            }

            return activityList;
        }

        /// <summary>
        /// Returns the first open row, by Order, whose Activity matches, or null if none does.
        /// </summary>
        public FirstStoredActivitySource GetOperatingByActivity(int activity)
        {
            for (int i = 0; i < _openActivities.Count; i++)
            {
                if (_openActivities[i].Activity == activity)
                {
                    return _openActivities[i];
                }
            }

            return null;
        }
    }
}
