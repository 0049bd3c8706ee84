using System.Collections.Generic;

namespace Game.Shared.Buff
{
    //优化过的属性值，模板是Main_TableDefine.AttributeType，使用整数优化
    public class FastCacheBuff
    {
        //可缓存的类型，优化为切片属性，过滤相关属性在buff增益中能计算的keyId
        private readonly HashSet<int> _cacheTypeSet;

        private readonly Dictionary<int, float> _statusDict;

        public FastCacheBuff()
        {
            _cacheTypeSet = new HashSet<int>()
            {
                (int) Main_TableDefine.AttributeType.attack,
                (int) Main_TableDefine.AttributeType.attack_max,
                (int) Main_TableDefine.AttributeType.defence,
                (int) Main_TableDefine.AttributeType.defence_max,
                (int) Main_TableDefine.AttributeType.crit_rate,
                (int) Main_TableDefine.AttributeType.crit_rate_max,
                (int) Main_TableDefine.AttributeType.crit_power,
                (int) Main_TableDefine.AttributeType.crit_power_max,
                (int) Main_TableDefine.AttributeType.resil_rate,
                (int) Main_TableDefine.AttributeType.resil_rate_max,
                (int) Main_TableDefine.AttributeType.resil_power,
                (int) Main_TableDefine.AttributeType.resil_power_max,
                (int) Main_TableDefine.AttributeType.max_hp,
                (int) Main_TableDefine.AttributeType.max_hp_max,
                (int) Main_TableDefine.AttributeType.iceAttribute,
                (int) Main_TableDefine.AttributeType.fireAttribute,
                (int) Main_TableDefine.AttributeType.thunderAttribute,
                (int) Main_TableDefine.AttributeType.waterAttribute,
                (int) Main_TableDefine.AttributeType.moveSpeed,
                (int) Main_TableDefine.AttributeType.moveSpeed_max,
            };

            _statusDict = new Dictionary<int, float>();
        }

        public float GetAttr(Main_TableDefine.AttributeType attrType)
        {
            int attrKey = (int) attrType;
            if (!_statusDict.TryGetValue(attrKey, out float value))
            {
                return 0;
            }

            return value;
        }

        public void AddAttr(Main_TableDefine.AttributeType attrType, float value)
        {
            int attrKey = (int) attrType;
            if (!_cacheTypeSet.Contains(attrKey))
            {
                return;
            }

            // The first add inserts zero so the += below works.
            if (!_statusDict.ContainsKey(attrKey))
            {
                _statusDict.Add(attrKey, 0f);
            }

            _statusDict[attrKey] += value;
        }


        public void RollbackAttr(Main_TableDefine.AttributeType attrType, float value)
        {
            int attrKey = (int) attrType;
            // Only subtracts from keys that already exist, and leaves a key at zero instead of
            // removing it.
            if (_statusDict.ContainsKey(attrKey))
            {
                _statusDict[attrKey] -= value;
            }
        }

        public void Clear()
        {
            _statusDict.Clear();
        }

        /// <summary>
        /// Changes the left operand in place and returns it rather than building a new object, so a
        /// + b alters a.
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
