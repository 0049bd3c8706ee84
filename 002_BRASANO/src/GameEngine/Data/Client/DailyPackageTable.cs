/*
 * Groups the daily package rows by their Group value, so GetDataByGroup can return all packages of
 * one group in table order.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("daily_package")]
    public class DailyPackageTable : TableBase<Package>
    {
        /// <summary>
        /// Maps each Group value to its rows, in the order Rows yields them. Only Init fills it.
        /// </summary>
        private Dictionary<int, List<Package>> _dictDataByGroup =
            new Dictionary<int, List<Package>>();

        private Dictionary<uint, Package> _dicDataByMission = new Dictionary<uint, Package>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            // Clearing first lets Init run again without adding the rows twice.
            _dictDataByGroup.Clear();
            _dicDataByMission.Clear();
            // 初始化组
            foreach (var row in Rows)
            {
                if (!_dictDataByGroup.TryGetValue(row.Group, out var list))
                {
                    list = new List<Package>();
                    _dictDataByGroup[row.Group] = list;
                }

                list.Add(row);
            }
        }

        /// <summary>
        /// Returns the stored list, or null for an unknown group, so callers must check for null.
        /// </summary>
        public List<Package> GetDataByGroup(int Group)
        {
            if (_dictDataByGroup.TryGetValue(Group, out var data))
            {
                return data;
            }

            return null;
        }
    }
}
