/*
 * Groups limited-time login reward rows by Group into LimitTimeLoginGroupData objects whose rows
 * are ordered by Day. Init clears the map, adds every row to its group, and then sorts each group.
 * Because of this, GetbyIndex treats its index as a position in Day order, not as a day number.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    public class LimitTimeLoginGroupData
    {
        /// <summary>
        /// Set by AddData from the last added row flagged LastReward; it stays null when no row in
        /// the group has the flag.
        /// </summary>
        public LimitTimeLogin LastReward;
        public int DayCount { get { return _dataList.Count; } }
        



        public LimitTimeLogin GetbyIndex(int index)
        {
            // An index at or past the end gives null; a negative index is passed on to the list
            // indexer.
            if (index >= _dataList.Count)
            {
                return null;
            }

            return _dataList[index];
        }


        private List<LimitTimeLogin> _dataList = new List<LimitTimeLogin>();
        public void AddData(LimitTimeLogin data)
        {
            if(data.LastReward)
            {
                LastReward = data;
            }

            _dataList.Add(data);
        }

        public void Sort()
        {
            // Sorts in place by Day only; List.Sort is not stable, so rows with equal Day may end
            // up in either order.
            _dataList.Sort((x, y) => { return x.Day.CompareTo(y.Day); });
        }
    }

    [FormTableAttribute("limit_time_login")]
    public class LimitTimeLoginTable : TableBase<LimitTimeLogin>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
            _dictDataByGroup.Clear();
            

            foreach (var row in Rows)
            {
                LimitTimeLoginGroupData limits;
                if (!_dictDataByGroup.TryGetValue(row.Group, out limits))
                {
                    limits = new LimitTimeLoginGroupData();
                    _dictDataByGroup[row.Group] = limits;
                }
                limits.AddData(row);
            }

            foreach (var item in _dictDataByGroup.Values)
            {
                item.Sort();
            }

        }


        private Dictionary<int, LimitTimeLoginGroupData> _dictDataByGroup = new Dictionary<int, LimitTimeLoginGroupData>();
        public LimitTimeLoginGroupData GetDataByGroupId(int groupId)
        {
            LimitTimeLoginGroupData limits;
            if (_dictDataByGroup.TryGetValue(groupId, out limits))
            {
                return limits;
            }

            // Returns null, not an empty group, for an unknown group id.
            return null;
        }
    }
}
