/*
 * Builds two indexes over mission rows in one Init pass. The first lists missions by UiCategory.
 * The second nests them by MissionType, MissionCase and a hash of CaseParameter, which
 * GetMissionCasesByGroupAndType recomputes from the caller's parameters with the same MissionUtil
 * function. The pass also numbers each mission within its Grouping and links each mission to its
 * predecessor through AddNextMission. Both getters return null when nothing matches.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    public static class MissionUtil
    {
        /// <summary>
        /// 计算条件参数序列的哈希值
        /// </summary>
        public static int GetConditionHashCode(IList<int> sequence)
        {
            // Starts at 487 and folds in each element as hash*31+value. For example, [2, 5] gives
            // 487*31+2 = 15099, then 15099*31+5 = 468074. An empty sequence gives 487, and order
            // matters, so [5, 2] gives a different hash.
            var hash = 487;
            for (var i = 0; i < sequence.Count; ++i)
            {
                hash = hash * 31 + sequence[i];
            }

            return hash;
        }
    }

    [FormTable("mission")]
    public class MissionTable : TableBase<MissionSource>
    {
        private Dictionary<int, List<MissionSource>> _missionTypeDict;
        private Dictionary<int, Dictionary<int, Dictionary<int, List<MissionSource>>>> _missionsByHashCase;

        public override void Init()
        {
            // Init replaces both dictionaries, so calling it again rebuilds the indexes from
            // empty.
            _missionTypeDict = new Dictionary<int, List<MissionSource>>();
            _missionsByHashCase = new Dictionary<int, Dictionary<int, Dictionary<int, List<MissionSource>>>>();
            // Holds the next index to hand out per Grouping: the first mission of a Grouping gets
            // 0, the second gets 1, and so on in GetAllData order.
            var typeDict = new Dictionary<int, int>();
            var data = GetAllData();
            foreach (var missionSource in data)
            {
                if (!_missionTypeDict.TryGetValue(missionSource.UiCategory, out var dataList))
                {
                    dataList = new List<MissionSource>();
                    _missionTypeDict[missionSource.UiCategory] = dataList;
                }

                if (!typeDict.TryGetValue(missionSource.Grouping, out var value))
                {
                    value = 0;
                }

                missionSource.GroupIndex = value;
                typeDict[missionSource.Grouping] = value + 1;
                dataList.Add(missionSource);

                // A PreMissionId of 0 means no predecessor; otherwise the predecessor row is
                // fetched by id and told about this mission.
                if (missionSource.PreMissionId != 0)
                {
                    GetData(missionSource.PreMissionId).AddNextMission(missionSource);
                }

                if (!_missionsByHashCase.TryGetValue(missionSource.MissionType, out var caseDict))
                {
                    caseDict = new Dictionary<int, Dictionary<int, List<MissionSource>>>();
                    _missionsByHashCase[missionSource.MissionType] = caseDict;
                }

                if (!caseDict.TryGetValue(missionSource.MissionCase, out var condDict))
                {
                    condDict = new Dictionary<int, List<MissionSource>>();
                    caseDict[missionSource.MissionCase] = condDict;
                }

                // Only the hash is kept as the key, so missions whose parameter lists hash alike
                // share one list.
                var hash = MissionUtil.GetConditionHashCode(missionSource.CaseParameter);
                if (!condDict.TryGetValue(hash, out var missionList))
                {
                    missionList = new List<MissionSource>();
                    condDict[hash] = missionList;
                }

                missionList.Add(missionSource);
            }
        }

        public List<MissionSource> GetAllMissionByUICatagory(int uiType)
        {
            if (_missionTypeDict.TryGetValue(uiType, out var dataList))
            {
                return dataList;
            }

            return null;
        }

        /// <summary>
        /// 根据任务组与任务类型获取匹配的任务实例列表
        /// </summary>
        public List<MissionSource> GetMissionCasesByGroupAndType(int missionType,
            int caseType, IList<int> caseParam)
        {
            // The caller's parameters must hash exactly like the stored CaseParameter, which means
            // the same values in the same order.
            if (_missionsByHashCase.TryGetValue(missionType, out var caseDict) &&
                caseDict.TryGetValue(caseType, out var condDict) &&
                condDict.TryGetValue(MissionUtil.GetConditionHashCode(caseParam), out var missionList))
            {
                return missionList;
            }

            return null;
        }

        public override void Verification()
        {
        }
    }
}
