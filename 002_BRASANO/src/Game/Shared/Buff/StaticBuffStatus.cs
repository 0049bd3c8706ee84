/*
 * Keeps per-attribute totals of buff effects in two forms. Stackable buffs are summed into one
 * value per attribute, while non-stackable buffs are kept once per buff id. A per-attribute count
 * and a FastCacheBuff are updated alongside. AddAttr and RollbackAttr turn a buff order into an
 * attribute type and a value through BuffTypeMapping, then update the matching table, the count
 * and the cache together; a rollback is expected to pair with an earlier add of the same buff,
 * order and count. GetAttr returns the stacked and non-stacked amounts summed, while
 * ContainsAttribute looks only at the counts.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;

namespace Game.Shared.Buff
{
    /// <summary>
    /// 靜態 Buff 紀錄
    /// </summary>
    public class StaticBuffStatus
    {
        /// <summary>
        /// Changed in step with the two value tables by AddAttr and RollbackAttr, and reset by
        /// Clear.
        /// </summary>
        private FastCacheBuff _fastCache = new FastCacheBuff();

        // <AttrType, Attr>
        private readonly Dictionary<int, float> _status = new Dictionary<int, float>();

        // <AttrType, <ID, Attr>>
        private readonly Dictionary<int, Dictionary<uint, float>> _nonStackBuffStatus = new Dictionary<int, Dictionary<uint, float>>();

        // <AttrType, Count>
        private readonly Dictionary<int, int> _statusCount = new Dictionary<int, int>();

        /// <summary>
        /// A positive stacked total below this value after an update is removed as float residue.
        /// For example, 0.0000004 is dropped, while 0.00001 is kept.
        /// </summary>
        private const float FloatPrecision = 0.000001f;

        /// <summary>
        /// 是否包含指定屬性
        /// </summary>
        public bool ContainsAttribute(Main_TableDefine.AttributeType attrType)
        {
            int type = (int)attrType;
            // This checks counts rather than values, so it stays true while any add for the type
            // is still outstanding, even if the net value is zero.
            return _statusCount.ContainsKey(type);
        }

        /// <summary>
        /// 取得指定屬性
        /// </summary>
        public float GetAttr(Main_TableDefine.AttributeType attrType)
        {
            float value = 0;
            int type = (int)attrType;
            // TryGetValue leaves value at 0 when nothing is stacked. For example, stacked 5 plus
            // non-stack buffs {101: 2, 102: 3} gives 10.
            _status.TryGetValue(type, out value);
            if (_nonStackBuffStatus.TryGetValue(type, out Dictionary<uint, float> nonStackStatus))
            {
                foreach (var item in nonStackStatus)
                {
                    value += item.Value;
                }
            }
            return value;
        }

        /// <summary>
        /// 取得此目標的疊加數值
        /// </summary>
        public float GetStackAttr(Main_TableDefine.AttributeType attrType)
        {
            float value = 0;
            int type = (int)attrType;
            _status.TryGetValue(type, out value);
            return value;
        }

        /// <summary>
        /// 取得指定的非增益表
        /// </summary>
        public void GetNonStackDict(Main_TableDefine.AttributeType attrType, Dictionary<uint, float> dict)
        {
            int type = (int)attrType;
            if (_nonStackBuffStatus.TryGetValue(type, out Dictionary<uint, float> nonStackStatus))
            {
                foreach (var item in nonStackStatus)
                {
                    // Merges into the caller's dict. Ids already in it keep their value, so across
                    // several sources the first value seen for each buff id wins. dict must not be
                    // null.
                    if (!dict.ContainsKey(item.Key))
                    {
                        dict.Add(item.Key, item.Value);
                    }
                }
            }
        }

        /// <summary>
        /// 增加指定屬性
        /// </summary>
        public void AddAttr(BuffSetting buffData, OrderSetting order, uint count)
        {
            Main_TableDefine.AttributeType valueType = GetAttributeType(order);
            if (valueType == Main_TableDefine.AttributeType.None)
            {
                // An unknown type changes nothing, including the count.
                UJLog.Error($"AddAttr 時 Buff id:{buffData.Id} 有無法處理的屬性類型!");
                return;
            }
            int iValueType = (int)valueType;
            float value = BuffTypeMapping.GetAttributeTypeValue(valueType, order.Dynamic, out _);

            // The fast cache gets the same amount as the tables below: value * count for
            // stackable buffs, the single value once per non-stackable buff id.

            // 若此buff為增益Buff
            if (buffData.ExtraStacksLimit > 0)
            {
                // Stackable buffs add value times count; for example, value 2.5 with count 3 adds
                // 7.5 to both the cache and _status.
                _fastCache.AddAttr(valueType, value * count);
                if (!_status.ContainsKey(iValueType))
                {
                    _status.Add(iValueType, 0);
                }
                _status[iValueType] += value * count;

                if (_status[iValueType] > 0 && _status[iValueType] < FloatPrecision)
                {
                    _status.Remove(iValueType);
                }
            }
            else // 否則此 buff 為非增益 buff
            {
                if (!_nonStackBuffStatus.TryGetValue(iValueType, out Dictionary<uint, float> nonStackStatus))
                {
                    nonStackStatus = new Dictionary<uint, float>();
                    _nonStackBuffStatus.Add(iValueType, nonStackStatus);
                }

                uint buffId = buffData.Id;

                // A buff id that is already recorded is not added again, so a repeated add of the
                // same non-stackable buff leaves the value and the cache unchanged. The count
                // below still grows.
                if (!nonStackStatus.ContainsKey(buffId))
                {
                    nonStackStatus.Add(buffId, value);
                    _fastCache.AddAttr(valueType, value);
                }
            }

            if (!_statusCount.ContainsKey(iValueType))
            {
                _statusCount.Add(iValueType, 0);
            }
            // The count grows for both kinds, so it tracks the number of applications rather than
            // distinct buffs.
            _statusCount[iValueType] += (int)count;
        }

        /// <summary>
        /// 減少指定屬性
        /// </summary>
        public void RollbackAttr(BuffSetting buffData, OrderSetting order, uint count)
        {
            Main_TableDefine.AttributeType valueType = GetAttributeType(order);

            if (valueType == Main_TableDefine.AttributeType.None)
            {
                UJLog.Error($"RollbackAttr 時 Buff id:{buffData.Id} 有無法處理的屬性類型!");
                return;
            }

            int iValueType = (int)valueType;

            if (!_status.ContainsKey(iValueType))
            {
                // This zero entry is created even for non-stackable buffs, so Dump can list a type
                // at 0.
                _status.Add((int)valueType, 0);
            }
            float value = BuffTypeMapping.GetAttributeTypeValue(valueType, order.Dynamic, out _);
            // 若此buff為增益Buff
            if (buffData.ExtraStacksLimit > 0)
            {
                _fastCache.RollbackAttr(valueType, value * count);
                // Subtracting without a matching earlier add leaves a negative total, which the
                // precision check below does not remove.
                _status[iValueType] -= value * count;

                if (_status[iValueType] > 0 && _status[iValueType] < FloatPrecision)
                {
                    _status.Remove(iValueType);
                }
            }
            else
            {
                if (_nonStackBuffStatus.TryGetValue(iValueType, out Dictionary<uint, float> nonStackStatus))
                {
                    uint buffId = buffData.Id;

                    if (nonStackStatus.TryGetValue(buffId, out float storedValue))
                    {
                        // The cache gets back the stored amount rather than a recomputed one, so
                        // it drops exactly what AddAttr gave it. The inner map is removed when it
                        // becomes empty, so the type disappears from GetAttr's second lookup.
                        _fastCache.RollbackAttr(valueType, storedValue);
                    }
                    nonStackStatus.Remove(buffId);
                    if (nonStackStatus.Count == 0)
                    {
                        _nonStackBuffStatus.Remove(iValueType);
                    }
                }
            }

            if (_statusCount.ContainsKey(iValueType))
            {
                _statusCount[iValueType] -= (int)count;
                // Removing the entry at zero or below makes ContainsAttribute false for the type.
                if (_statusCount[iValueType] <= 0)
                {
                    _statusCount.Remove(iValueType);
                }
            }
        }

        /// <summary>
        /// 清除所有靜態Buff狀態
        /// </summary>
        public void Clear()
        {
            _status.Clear();
            _nonStackBuffStatus.Clear();
            _statusCount.Clear();
            // All four stores are reset together, so they stay consistent.
            _fastCache.Clear();
        }

        /// <summary>
        /// Debug 用
        /// </summary>
        public string Dump()
        {
            // Only stacked totals are listed; non-stackable values and counts are left out.
            string result = string.Empty;

            foreach (var item in _status)
            {
                result += $"AttrType({item.Key}) Value({item.Value})\n";
            }
            return result;
        }

        public FastCacheBuff GetFastCache() { return _fastCache; }

        /// <summary>
        /// 處理BuffOrder Command第1參數與第2參數,並回傳屬性列舉
        /// </summary>
        private Main_TableDefine.AttributeType GetAttributeType(OrderSetting order)
        {
            if (order == null)
            {
                // A null order maps to None, which AddAttr and RollbackAttr log and then ignore.
                return Main_TableDefine.AttributeType.None;
            }
            // The attribute comes from the order command together with the first Dynamic entry.
            return BuffTypeMapping.GetAttributeType(order.OrderCommand, order.Dynamic[0]);
        }

        /// <summary>
        /// Adds right's stacked totals into left's _status and returns left itself, so a + b
        /// changes a. Right's non-stackable entries, counts and cache are not merged.
        /// </summary>
        public static StaticBuffStatus operator +(StaticBuffStatus left, StaticBuffStatus right)
        {
            foreach (var rightKVP in right._status)
            {
                int attrType = rightKVP.Key;
                float attrValue = rightKVP.Value;

                if (!left._status.ContainsKey(attrType))
                {
                    left._status.Add(attrType, 0);
                }

                left._status[attrType] += attrValue;
            }

            return left;
        }
    }
}
