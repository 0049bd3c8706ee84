/*
 * Builds one BuffSetting per "buff_status" row during Init, keyed by row Id. It then answers
 * lookups by id, by group, and by group plus tier. _buffDatas is created only in Init, so every
 * lookup depends on Init having run.
 */
using System.Collections.Generic;
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("buff_status")]
    public class BuffStatusTable : TableBase<BuffStatusSource>
    {
        private Dictionary<int, BuffSetting> _buffDatas;

        /// <summary>
        /// Returns null for an unknown id rather than throwing.
        /// </summary>
        public BuffSetting GetBuffData(int id)
        {
            if (_buffDatas.TryGetValue(id, out BuffSetting result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Appends matches to the caller's list without clearing it first, in dictionary
        /// enumeration order.
        /// </summary>
        public void GetBuffsByGroup(int groupId, List<BuffSetting> resultList)
        {
            foreach (var item in _buffDatas.Values)
            {
                if (item.Group == groupId)
                {
                    resultList.Add(item);
                }
            }
        }

        /// <summary>
        /// Returns the first match found in enumeration order. If several rows share a group and
        /// tier, only one of them is returned.
        /// </summary>
        public BuffSetting GetBuffByGroupAndTier(int groupId, int tier)
        {
            foreach (var item in _buffDatas.Values)
            {
                if (item.Group == groupId && item.Tier == tier)
                {
                    return item;
                }
            }
            return null;
        }

        public override void Init()
        {
            _buffDatas = new Dictionary<int, BuffSetting>();
            foreach (var item in this.RowDict.Values)
            {
                // The setting's Id is cast to uint while the dictionary key stays the int row Id.
                var data = new BuffSetting((uint)item.Id, item.Icon, item.Name, item.Text, item.Group, item.Tier, item.Hold, item.Type, item.Time, item.TimeType,
                    item.EndCase, item.Particle, item.ParticleGroup, item.Note, item.StackLimit, item.CheckTiming, item.CheckTimingDynamic1, item.ActionCond1, item.ActionCond1Dynamic,
                    item.ActionCond2, item.ActionCond2Dynamic, item.Rate, item.CooldownTime, item.Target);
                // All five order slots are added unconditionally, so every setting ends up with
                // five Orders entries.
                data.AddOrder(item.Order1, item.Order1Dynamic1, item.Order1Dynamic2, item.Order1Dynamic3, item.Order1Dynamic4, item.Order1Dynamic5);
                data.AddOrder(item.Order2, item.Order2Dynamic1, item.Order2Dynamic2, item.Order2Dynamic3, item.Order2Dynamic4, item.Order2Dynamic5);
                data.AddOrder(item.Order3, item.Order3Dynamic1, item.Order3Dynamic2, item.Order3Dynamic3, item.Order3Dynamic4, item.Order3Dynamic5);
                data.AddOrder(item.Order4, item.Order4Dynamic1, item.Order4Dynamic2, item.Order4Dynamic3, item.Order4Dynamic4, item.Order4Dynamic5);
                data.AddOrder(item.Order5, item.Order5Dynamic1, item.Order5Dynamic2, item.Order5Dynamic3, item.Order5Dynamic4, item.Order5Dynamic5);
                data.SetRemoveOrder(item.RemoveAct, item.RemoveDynamic1, item.RemoveDynamic2, item.RemoveDynamic3, item.RemoveDynamic4, item.RemoveDynamic5);
                // Dictionary.Add throws ArgumentException if two rows share an Id.
                _buffDatas.Add(item.Id, data);
            }
        }

        public override void Verification()
        {
        }
    }
}
