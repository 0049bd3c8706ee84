/*
 * Indexes search_hint rows by type and then by level, so GetHintByType can return a hint text id
 * in two dictionary lookups. It falls back to a fixed id when either key is missing.
 */
using System.Collections.Generic;
using CommonUtility;
using Main.Game.Common;

namespace GameEngine.Data.Client
{
    [FormTable("search_hint")]
    public class SearchHintTable : TableBase<SearchHintRow>
    {
        // type-level-hint
        private Dictionary<int, Dictionary<int, int>> _hintByType = new Dictionary<int, Dictionary<int, int>>();

        public override void Init()
        {
            _hintByType.Clear();
            foreach (var hintRow in Rows)
            {
                // A later row with the same type and level overwrites the earlier hint, so the
                // last row in table order wins.
                if (_hintByType.TryGetValue(hintRow.Type, out var hintByLv))
                {
                    hintByLv[hintRow.Level] = hintRow.Hint;
                }
                else
                {
                    _hintByType[hintRow.Type] = new Dictionary<int, int> {[hintRow.Level] = hintRow.Hint};
                }
            }
        }

        /// <summary>
        /// 如果没有匹配项则返回4812.
        /// </summary>
        public int GetHintByType(CommonDefine.MapSearchType type, int level)
        {
            // Both keys must exist; an unknown level under a known type also falls back.
            if (_hintByType.TryGetValue((int) type, out var ret) && ret.TryGetValue(level, out var textId))
            {
                return textId;
            }

            return 4812;
        }

        public override void Verification()
        {
        }
    }
}
