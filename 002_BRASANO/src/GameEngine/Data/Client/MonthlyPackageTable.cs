/*
 * Groups monthly package rows by Group so GetDataByGroup can hand back one group's rows in Rows
 * order, or null for an unknown group.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("monthly_package")]
    public class MonthlyPackageTable : TableBase<Package>
    {
        private Dictionary<int, List<Package>> _dictDataByGroup = new Dictionary<int, List<Package>>();
        private Dictionary<uint, Package> _dicDataByMission = new Dictionary<uint, Package>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            // Both maps are emptied first, so repeated Init calls rebuild instead of appending.
            _dictDataByGroup.Clear();
            _dicDataByMission.Clear();
            //根据活动分组
            foreach (var data in Rows)
            {
                if (!_dictDataByGroup.TryGetValue(data.Group, out var list))
                {
                    list = new List<Package>();
                    _dictDataByGroup[data.Group] = list;
                }

                list.Add(data);
            }
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        public List<Package> GetDataByGroup(int Group)
        {
            // The stored list is returned directly, not a copy.
            if (_dictDataByGroup.TryGetValue(Group, out var data))
                return data;
            return null;
        }
    }
}
