/*
 * Indexes milestone rows once at load so that later lookups are dictionary hits. Init wraps each
 * row in a MilestoneData and passes it to three builders. One builder splits rows into those open
 * from the start and those unlocked by another milestone. Another nests rows by group, condition
 * case and reward target, and the last lists ids per group. The query methods read only these
 * prebuilt maps, so Init must run before any query; on a miss they return a shared empty default
 * instead of null, except GetMilestoneData, which returns null.
 */
using System.Collections.Generic;
using IFix.Core;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("milestone")]
    public class MilestoneTable : TableBase<MilestoneSource>
    {
        // 查询不到时返回的空集合
        private readonly HashSet<uint> _defaultSet = new HashSet<uint>();

        private readonly Dictionary<int, List<MilestoneData>> _defaultDict =
            new Dictionary<int, List<MilestoneData>>();

        private readonly List<MilestoneData> _defaultMilestoneList = new List<MilestoneData>();
        private readonly List<uint> _defaultList = new List<uint>();

        // 存储实际数据
        private readonly Dictionary<uint, MilestoneData> _dataDict = new Dictionary<uint, MilestoneData>();

        // 构建阶段统一存储数据
        private readonly Dictionary<int, HashSet<uint>> _openedMilestones = new Dictionary<int, HashSet<uint>>();

        /// <summary>
        /// Maps a group to a prerequisite milestone id, and that id to the ids whose StartCondition
        /// names it.
        /// </summary>
        private readonly Dictionary<int, Dictionary<uint, HashSet<uint>>>
            _nextMilestones = new Dictionary<int, Dictionary<uint, HashSet<uint>>>();

        /// <summary>
        /// Maps a group to a ConditionCase (as an int), then to a RewardTarget (as an int), then to
        /// the rows in the order Init visited them.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, Dictionary<int, List<MilestoneData>>>>
            _caseMilestones = new Dictionary<int, Dictionary<int, Dictionary<int, List<MilestoneData>>>>();

        // 用于存储组别与对应ID的数据
        private readonly Dictionary<int, List<uint>> _milestonesLookup =
            new Dictionary<int, List<uint>>();

        // 初始化功能接口
        public override void Init()
        {
            foreach (var row in RowDict.Values)
            {
                var data = new MilestoneData(row);
                // Dictionary.Add throws on a second row with the same Id, which stops the build at
                // that row.
                _dataDict.Add(row.Id, data);
                ProcessOpenNext(row);
                ProcessCase(data);
                ProcessLookup(data);
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// 处理开放或下一个级的项
        /// </summary>
        /// <param name="source">里程碑数据源</param>
        private void ProcessOpenNext(MilestoneSource source)
        {
            var group = source.Group;
            var id = source.Id;
            var startId = source.StartCondition;

            // A StartCondition of 0 means there is no prerequisite: the id goes into the group's
            // opened set and is not indexed as a successor.
            if (startId == 0)
            {
                if (!_openedMilestones.TryGetValue(group, out var set))
                {
                    set = new HashSet<uint>();
                    _openedMilestones.Add(group, set);
                }

                set.Add(id);
                return;
            }

            // Otherwise the id is filed under its prerequisite. For example, row Id 5 in group 1
            // with StartCondition 3 lands in _nextMilestones[1][3], so GetNextMilestones(1, 3)
            // returns a set containing 5.
            if (!_nextMilestones.TryGetValue(group, out var dic))
            {
                dic = new Dictionary<uint, HashSet<uint>>();
                _nextMilestones.Add(group, dic);
            }

            if (!dic.TryGetValue(startId, out var idSet))
            {
                idSet = new HashSet<uint>();
                dic.Add(startId, idSet);
            }

            idSet.Add(id);
        }

        /// <summary>
        /// 处理事件（以任务类型和奖励领取目标）
        /// </summary>
        /// <param name="data">里程碑数据</param>
        private void ProcessCase(MilestoneData data)
        {
            var group = data.Group;
            // The enum is stored as an int key, and GetMilestones casts its MilestoneCase argument
            // the same way, so both sides must use matching enum values.
            var milestoneCase = (int)data.ConditionCase;
            // 获取或创建处理组的字典结构
            if (!_caseMilestones.TryGetValue(group, out var caseDict))
            {
                caseDict = new Dictionary<int, Dictionary<int, List<MilestoneData>>>();
                _caseMilestones.Add(group, caseDict);
            }

            if (!caseDict.TryGetValue(milestoneCase, out var dicDict))
            {
                dicDict = new Dictionary<int, List<MilestoneData>>();
                caseDict.Add(milestoneCase, dicDict);
            }

            // The second key level uses the reward target cast to int, matching the cast in the
            // three-argument GetMilestones.
            var milestoneTarget = (int)data.RewardTarget;
            if (!dicDict.TryGetValue(milestoneTarget, out var dataSet))
            {
                dataSet = new List<MilestoneData>();
                dicDict.Add(milestoneTarget, dataSet);
            }

            dataSet.Add(data);
        }

        /// <summary>
        /// 处理查找数据
        /// </summary>
        public void ProcessLookup(MilestoneData data)
        {
            var group = data.Group;
            var id = data.Id;
            // 检查或初始化组数据结构
            if (!_milestonesLookup.TryGetValue(group, out var dataSet))
            {
                dataSet = new List<uint>();
                _milestonesLookup.Add(group, dataSet);
            }

            // This is a List, so the same id passed twice is stored twice; ids keep RowDict
            // iteration order.
            dataSet.Add(id);
        }

        /// <summary>
        /// 以ID读取里程碑数据
        /// </summary>
        /// <param name="id">键</param>
        /// <returns>里程碑数据</returns>
        public MilestoneData GetMilestoneData(uint id)
        {
            return !_dataDict.TryGetValue(id, out var data) ? null : data;
        }

        /// <summary>
        /// 根据组别选择打开的里程碑数据
        /// </summary>
        /// <param name="group">组别</param>
        /// <returns>打开的里程碑数据</returns>
        public HashSet<uint> GetOpenedMilestones(int group)
        {
            return !_openedMilestones.TryGetValue(group, out var data) ? _defaultSet : data;
        }
        
        /// <summary>
        /// 用于检索特定组和ID组合的下一个里程碑（下一次里程碑）
        /// </summary>
        /// <param name="group">定义数据组</param>
        /// <param name="startId">标识数据的起点（启始ID）</param>
        /// <returns>下一批里程碑ID</returns>
        public HashSet<uint> GetNextMilestones(int group, uint startId)
        {
            if (!_nextMilestones.TryGetValue(group, out var dic) || !dic.TryGetValue(startId, out var set))
            {
                return _defaultSet;
            }

            return set;
        }

        /// <summary>
        /// IDTag：当前组别和事件类型来获取内部数据
        /// </summary>
        [IDTag(0)]
        public Dictionary<int, List<MilestoneData>> GetMilestones(int group, MilestoneCase milestoneCase)
        {
            if (!_caseMilestones.TryGetValue(group, out var caseDict))
            {
                // A miss at either level returns _defaultDict, so the three-argument overload can
                // chain on this result without a null check.
                return _defaultDict;
            }

            if (!caseDict.TryGetValue(((int)milestoneCase), out var dataDict))
            {
                return _defaultDict;
            }

            return dataDict;
        }

        /// <summary>
        /// 在类型内，以领取任务目标来获取内部数据
        /// </summary>
        [IDTag(1)]
        public List<MilestoneData> GetMilestones(int group, MilestoneCase milestoneCase,
            MilestoneTarget milestoneTarget)
        {
            // Reuses the two-level lookup, so a miss at any of the three levels ends at
            // _defaultMilestoneList.
            return !GetMilestones(group, milestoneCase).TryGetValue((int)milestoneTarget, out var data)
                ? _defaultMilestoneList
                : data;
        }

        /// <summary>
        /// 获取该组别的里程碑ID列表
        /// </summary>
        public List<uint> GetMilestoneIdList(int group = 1)
        {
            // Without an argument this reads group 1.
            if (!_milestonesLookup.TryGetValue(group, out var data))
            {
                return _defaultList;
            }

            return data;
        }
    }
}
