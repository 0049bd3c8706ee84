/*
 * Keeps only the rows whose IsOpen is set, sorted by ascending Order at Init, and answers every
 * query from that list. GetOpenActivities lists their Ids in that order, and
 * GetOperatingByActivity finds one row by its Activity value.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("operating_activity")]
    public class OperatingActivityTable : TableBase<OperatingActivitySource>
    {
        // 当前开放的运营活动 已排序
        private readonly List<OperatingActivitySource> _openActivities = new List<OperatingActivitySource>();

        public override void Init()
        {
            foreach (var data in RowDict.Values)
            {
                if (data.IsOpen)
                {
                    _openActivities.Add(data);
                }
            }

            // List.Sort is not stable, so rows with equal Order may come out in any relative
            // order.
            _openActivities.Sort(delegate (OperatingActivitySource x, OperatingActivitySource y)
            {
                return x.Order.CompareTo(y.Order);
            });
        }

        public List<int> GetOpenActivities()
        {
            // A new list is built on every call, so callers may change it without affecting the
            // table.
            List<int> activities = new List<int>();
            for (int i = 0, count = _openActivities.Count; i < count; i++)
            {
                OperatingActivitySource openActivity = _openActivities[i];
                activities.Add(openActivity.Id);
            }

            return activities;
        }

        public OperatingActivitySource GetOperatingByActivity(int activity)
        {
            // Scans in Order sequence, so the first match wins if several open rows share an
            // Activity value; null means no open row has it.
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
