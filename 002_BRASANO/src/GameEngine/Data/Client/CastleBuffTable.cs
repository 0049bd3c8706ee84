/*
 * Indexes "castle_buff" rows by castle during Init. Each row lists castles in BuffCity with
 * parallel values in BuffId and is filed under every castle it names. For rows flagged
 * ShowOnReport, the value at the same position is also kept per castle in a set.
 * ToShowBuffOnReport compares that set with a buff's Group from BuffStatusTable. A row whose two
 * lists differ in length is logged and skipped entirely.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("castle_buff")]
    public class CastleBuffTable : TableBase<CastleBuffSource>
    {

        /// <summary>
        /// Counts rows, not castles.
        /// </summary>
        public int Count => RowDict.Count;

        private Dictionary<uint, List<CastleBuffSource>> _castleBuffMappingDict = new Dictionary<uint, List<CastleBuffSource>>();
        private readonly Dictionary<uint, HashSet<uint>> _castleBuffShowOnReport = new Dictionary<uint, HashSet<uint>>();

        public override void Init()
        {
            _castleBuffMappingDict.Clear();
            _castleBuffShowOnReport.Clear();
            foreach (var data in RowDict.Values)
            {
                var castleIds = data.BuffCity;
                var citySize = castleIds.Count;
                var buffIds = data.BuffId;
                // Only exactly 1 marks a row for reports.
                var isShowOnReport = (data.ShowOnReport == 1U);
                if (citySize != buffIds.Count)
                {
                    CommonUtility.Debug.LogError($"{nameof(CastleBuffTable)}: Id '{data.Id}' 的邑城數量與 buff 數量不符");
                    continue;
                }
                
                for (int i = 0; i < citySize; ++i)
                {
                    var castleId = castleIds[i];

                    if (!_castleBuffMappingDict.TryGetValue(castleId, out var buffList))
                    {
                        buffList = new List<CastleBuffSource>();
                        _castleBuffMappingDict.Add(castleId, buffList);
                    }
                    // A row that names the same castle twice is added twice to that castle's list.
                    buffList.Add(data);

                    if (isShowOnReport)
                    {
                        // This value is later matched against a buff's Group, so these entries act
                        // as group ids.
                        var buffId = buffIds[i];
                        if (!_castleBuffShowOnReport.TryGetValue(castleId, out var buffSet))
                        {
                            buffSet = new HashSet<uint>();
                            _castleBuffShowOnReport.Add(castleId, buffSet);
                        }
                        buffSet.Add(buffId);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty list, for a castle with no buffs.
        /// </summary>
        public List<CastleBuffSource> GetCastleBuff(uint castleId)
        {
            if (!_castleBuffMappingDict.TryGetValue(castleId, out var buffList))
            {
                return null;
            }
            return buffList;
        }

        /// <summary>
        /// The sort covers the whole list, including any entries the caller added earlier.
        /// </summary>
        public void GetAllCastleBuffId(List<long> outList)
        {
            outList.AddRange(RowDict.Keys);
            outList.Sort(); // excel 順序不可更動,顯示的順序就由ID排序 (讓策劃確實控制順序)
        }

        /// <summary>
        /// 給交戰畫面的邑城和關城來判斷, Buff是否要顯示於上
        /// 配置CastleBuff指定的Group, 應會顯示
        /// </summary>
        public bool ToShowBuffOnReport(uint cityId, uint buffId)
        {
            if (!_castleBuffShowOnReport.TryGetValue(cityId, out var buffSet))
            {
                return false;
            }

            // A buff id missing from BuffStatusTable yields false. If castle 5's set is {3} and
            // the buff's Group is 3, the result is true.
            var buffSource = FormSystem.Table.BuffStatusTable.GetData(buffId);
            if (buffSource == null)
            {
                return false;
            }
            return buffSet.Contains((uint)buffSource.Group);
        }
    }
}
