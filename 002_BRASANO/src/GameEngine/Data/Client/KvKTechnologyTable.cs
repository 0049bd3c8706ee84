/*
 * Indexes player KvK research rows by Position. Init clears and rebuilds a map from each position
 * to its rows, kept in Rows order. The getters answer per-position questions from that map: the
 * row at a given level, all rows, a row count used as the maximum level, and the set of positions.
 */
using System.Collections;
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("player_kvk_research")]
    public class KvKTechnologyTable : TableBase<KvKTechnology>
    {
        public override void Verification()
        {
            
        }

        public override void Init()
        {
            // Clearing first lets Init run again without doubling rows.
            _techGroupIdDict.Clear();
            foreach (var kvK in Rows)
            {
                List<KvKTechnology> value;
                if (!_techGroupIdDict.TryGetValue(kvK.Position, out value))
                {
                    value = new List<KvKTechnology>();
                    _techGroupIdDict[kvK.Position] = value;
                }
                value.Add(kvK);
            }
        }

        public KvKTechnology GetPostionTechAtLevel(int position, int level)
        {
            List<KvKTechnology> lst;
            if (!_techGroupIdDict.TryGetValue(position, out lst))
                return null;
            foreach (var tech in lst)
            {
                // Linear search, so if a position repeats a level, the first row with that level
                // wins.
                if (tech.Level == level)
                    return tech;
            }
            return null;
        }

        public List<KvKTechnology> GetPositionDatas(int position)
        {
            List<KvKTechnology> lst;
            // The out value is null on a miss, so this returns null rather than an empty list.
            _techGroupIdDict.TryGetValue(position, out lst);
            return lst;
        }

        public int GetTechMaxLevel(int position)
        {
            List<KvKTechnology> lst;
            if (!_techGroupIdDict.TryGetValue(position, out lst))
                return 0;
            // The row count stands for the top level; it matches the highest level only when the
            // position's levels have no gaps or repeats.
            return lst.Count;
        }

        public IEnumerable<int> GetPositions()
        {
            return _techGroupIdDict.Keys;
        }

        private Dictionary<int, List<KvKTechnology>> _techGroupIdDict  = new Dictionary<int, List<KvKTechnology>>();
    }
}
