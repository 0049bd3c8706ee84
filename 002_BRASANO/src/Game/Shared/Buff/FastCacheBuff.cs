/*
 * Accumulates float totals per attribute, keyed by the integer value of
 * Main_TableDefine.AttributeType, and accepts only the eight types listed in the constructor.
 * AddAttr and RollbackAttr add to and subtract from one running total per key, and GetAttr reads
 * it. The + operator folds one cache's totals into another by changing the left operand.
 */
using System.Collections.Generic;

namespace Game.Shared.Buff
{
    //优化过的属性值，模板是Main_TableDefine.AttributeType，使用整数优化
    public class FastCacheBuff
    {
        //可缓存的类型，优化为切片属性，过滤相关属性在buff增益中能计算的keyId
        private readonly HashSet<int> _cacheTypeSet;

        /// <summary>
        /// Running totals. A key exists only after AddAttr or + has written it, and it stays,
        /// possibly at 0, after a rollback until Clear.
        /// </summary>
        private readonly Dictionary<int, float> _statusDict;

        public FastCacheBuff()
        {
            _cacheTypeSet = new HashSet<int>()
            {
                (int) Main_TableDefine.AttributeType.HeroAtk,
                (int) Main_TableDefine.AttributeType.HeroDef,
                (int) Main_TableDefine.AttributeType.CritChance,
                (int) Main_TableDefine.AttributeType.CritRate,
                (int) Main_TableDefine.AttributeType.BlockChance,
                (int) Main_TableDefine.AttributeType.BlockRate,
                (int) Main_TableDefine.AttributeType.Hp,
                (int) Main_TableDefine.AttributeType.MoveSpeed,
                // The template's *_max and element (ice, fire, thunder, water) attributes have no
                // AttributeType member in this game.
            };

            _statusDict = new Dictionary<int, float>();
        }

        public float GetAttr(Main_TableDefine.AttributeType attrType)
        {
            int attrKey = (int) attrType;
            if (!_statusDict.TryGetValue(attrKey, out float value))
            {
                // Attributes never added read as 0 rather than failing.
                return 0;
            }

            return value;
        }

        public void AddAttr(Main_TableDefine.AttributeType attrType, float value)
        {
            int attrKey = (int) attrType;
            // Types outside the cached set are ignored, so they read as 0 through GetAttr.
            if (!_cacheTypeSet.Contains(attrKey))
            {
                return;
            }

            if (!_statusDict.ContainsKey(attrKey))
            {
                _statusDict.Add(attrKey, 0f);
            }

            _statusDict[attrKey] += value;
        }


        public void RollbackAttr(Main_TableDefine.AttributeType attrType, float value)
        {
            int attrKey = (int) attrType;
            // Only subtracts from an existing total. AddAttr(HeroAtk, 5), AddAttr(HeroAtk, 3),
            // RollbackAttr(HeroAtk, 3) leaves 5, while rolling back a type never added does
            // nothing.
            if (_statusDict.ContainsKey(attrKey))
            {
                _statusDict[attrKey] -= value;
            }
        }

        public void Clear()
        {
            // Drops all totals but keeps the cached type set.
            _statusDict.Clear();
        }

        /// <summary>
        /// Changes and returns left itself, so a += b adds b's totals into a's own object; right is
        /// not changed.
        /// </summary>
        public static FastCacheBuff operator +(FastCacheBuff left, FastCacheBuff right)
        {
            foreach (var newStatus in right._statusDict)
            {
                var key = newStatus.Key;
                var value = newStatus.Value;

                if (!left._statusDict.ContainsKey(key))
                {
                    left._statusDict.Add(key, 0);
                }

                left._statusDict[key] += value;
            }

            return left;
        }
    }
}
