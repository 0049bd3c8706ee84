/*
 * Builds two lookups for limited packages: rows grouped by Group, and each ActivityId's distinct
 * groups in first-seen order. Init clears both maps and fills them in one pass over Rows. The
 * getters return the stored list, or a new empty list for an unknown key.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("limit_package")]
    public class LimitPackageTable : TableBase<LimitPackage>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
            _dictDataByGroup.Clear();

            _dictDataByActId.Clear();

            foreach (var row in Rows)
            {
              
                List<LimitPackage> limits;
                if (!_dictDataByGroup.TryGetValue(row.Group, out limits))
                {
                    limits = new List<LimitPackage>();
                    _dictDataByGroup[row.Group] = limits;
                }
                limits.Add(row);

     
                List<int> groupList;
                if (!_dictDataByActId.TryGetValue(row.ActivityId, out groupList))
                {
                    groupList = new List<int>();
                    _dictDataByActId[row.ActivityId] = groupList;
                }

                // Contains keeps each group only once per activity even when many rows share it;
                // e.g. rows (act 7, group 3), (7, 3), (7, 4) give [3, 4].
                if (!groupList.Contains(row.Group))
                {
                    groupList.Add(row.Group);
                }
            }

        }

        
        private Dictionary<int, List<LimitPackage>> _dictDataByGroup = new Dictionary<int, List<LimitPackage>>();
        public List<LimitPackage> GetDataByGroup(int Group)
        {
            List<LimitPackage> limits;
            if (_dictDataByGroup.TryGetValue(Group, out limits))
            {
                return limits;
            }

            // A miss returns a new empty list, so callers can add to it without touching the
            // table; a hit returns the stored list itself.
            return new List<LimitPackage>();
        }

        private Dictionary<int, List<int>> _dictDataByActId = new Dictionary<int, List<int>>();
        public List<int> GetDataByActId(int actId)
        {
            List<int> groupList;
            if (_dictDataByActId.TryGetValue(actId, out groupList))
            {
                return groupList;
            }

            return new List<int>();
        }
    }
}
