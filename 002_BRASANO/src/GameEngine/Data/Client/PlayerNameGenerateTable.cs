/*
 * Groups name-part text ids by Position at Init so that GetRandomNameId can pick one part for a
 * given position uniformly at random.
 */
using System;
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("player_name_generate")]
    public class PlayerNameGenerateTable : TableBase<PlayerNameGenerate>
    {
        private Random _random;

        /// <summary>
        /// 存储姓名词条：位置->文本id列表
        /// </summary>
        private Dictionary<int, List<int>> _positionToNameIds;

        public override void Verification()
        {
        }

        public override void Init()
        {
            _random = new Random();
            _positionToNameIds = new Dictionary<int, List<int>>();
            // Each position's list keeps Rows order, and a list is created only when a row adds to
            // it, so no stored list is empty.
            for (var i = 0; i < Rows.Count; ++i)
            {
                var data = Rows[i];
                if (!_positionToNameIds.TryGetValue(data.Position, out var textIds))
                {
                    textIds = new List<int>();
                    _positionToNameIds.Add(data.Position, textIds);
                }

                textIds.Add(data.TextString);
            }
        }
        
        public int GetRandomNameId(int position)
        {
            if (!_positionToNameIds.TryGetValue(position, out var names))
            {
                // Returns 0 for a position with no rows.
                return 0;
            }

            // Next's upper bound is exclusive, so the index stays within 0 to Count-1; with three
            // ids, each is picked about a third of the time.
            var index = _random.Next(0, names.Count);
            return names[index];
        }
    }
}
