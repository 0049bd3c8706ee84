/*
 * Tracks a unit's buffs from server notifications and turns them into display state. Update
 * applies each Add, Update or Remove to BuffStateDict, to per-command BuffData lists kept only for
 * subscribed order commands, and to a queue of note texts. It also updates status display state
 * split by the table's ParticleGroup: group 0 goes to SpecialStatusSet, groups 1 and 2 go to
 * positive and negative lists that show one newest buff at a time, and group 4 goes to
 * KeepStatusList. Displays have a minimum time, so a removal or switch that comes too early is put
 * in an expiry queue, which IsStatusEffectExipre must be polled to drain.
 */
using System;
using System.Collections.Generic;
using GameEngine.Data.Client;
using Game.Protobuf.Entity;
using Google.Protobuf.WellKnownTypes;
using UnityEngine;
using static Main_TableDefine.BuffSystemDef;

using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;
using Main.Game.Common;

namespace BRASANO.Game.Map
{
    public sealed class UnitBuffInfo
    {
        // 最少升起時間
        private const float FXDisplayMinSecond = 2f;

        // 紀錄這個單位狀態
        public readonly Dictionary<uint, BuffStateData> BuffStateDict = new Dictionary<uint, BuffStateData>();

        // 一般效果buff分群紀錄
        private readonly Dictionary<int, List<BuffData>> _buffCmdToDataListDict = new Dictionary<int, List<BuffData>>();

        // 這個UnitBuffInfo訂閱的指令類型(由外面傳入)
        private readonly HashSet<int> _subscribeBuffSet = new HashSet<int>();

        // buff更新時紀錄下來的特效文字
        private List<(BuffType, string)> _refreshEffectTextIdList = new List<(BuffType, string)>();

        // 狀態結束時間排序
        private DataStructures.PriorityQueue<BuffTimeData> _buffExpireQueue = new DataStructures.PriorityQueue<BuffTimeData>();

        // 需在脫戰時移除的buff
        private List<uint> _endOnLeftBattle = new List<uint>();

        // 特效狀態(目前不支援同時玩兩個以上，後續可能會要做出來)
        public HashSet<uint> SpecialStatusSet = new HashSet<uint>();

        // 持續時間
        private readonly Dictionary<uint, float> _buffTimeDict = new Dictionary<uint, float>();

        // 為了可以顯示的資料，寫結構中方便管理
        private struct BuffDisplayTimeData
        {
            public uint BuffId;
            public float MinExpireTime;
            /// <summary>
            /// Set once a deferred switch is queued for this display, so further changes during the
            /// same minimum time queue nothing more.
            /// </summary>
            public bool WaitExpire;
            public BuffDisplayTimeData(uint buffId, float minExpireTime)
            {
                BuffId = buffId;
                MinExpireTime = minExpireTime;
                WaitExpire = false;
            }
        }

        // 目前顯示中的正面/負面效果
        private BuffDisplayTimeData _positiveNowBuff;
        /// <summary>
        /// A BuffId of 0, which is also the default value, means no buff of that kind is displayed.
        /// </summary>
        private BuffDisplayTimeData _negativeNowBuff;

        // 正面效果(會不斷替換)
        private List<uint> _positiveStatusList = new List<uint>();
        /// <summary>
        /// Candidates in arrival order; the last element is the one that should be displayed.
        /// </summary>
        private List<uint> _negativeStatusList = new List<uint>();

        // 持續效果
        private List<uint> _keepStatusList = new List<uint>();
        /// <summary>
        /// Returns the live internal list, not a copy.
        /// </summary>
        public List<uint> KeepStatusList => _keepStatusList;

        /// <summary>
        /// 0 when no positive buff is displayed; the provider still adds this id to its status set.
        /// </summary>
        public uint NewestPositiveStatus => _positiveNowBuff.BuffId;
        public uint NewestNegativeStatus => _negativeNowBuff.BuffId;

        /// <summary>
        /// End of the minimum display time for a display that starts now: a buff shown at Time.time
        /// 10 gets 12.
        /// </summary>
        private static float NowFXMinSec => Time.time + FXDisplayMinSecond;

        #region Method
        public void Update(AllBuffStateData buffStateData)
        {
            // Null data or a null Buffs list is ignored without touching any state.
            if (buffStateData == null || buffStateData.Buffs == null)
            {
                return;
            }

            foreach (var buff in buffStateData.Buffs)
            {
                uint buffId = buff.BuffId;
                switch (buff.NotifyState)
                {
                    // 新增
                    case NotifyBuffState.Add:
                        // Only Add queues the buff's note text, so an Update of the same buff
                        // shows no text again.
                        BuffStateDict[buffId] = buff;
                        CheckBuffShowText(buff);
                        CheckBuffData(buff, true);
                        AddStatusEffect(buffId);
                        break;
                    // 更新
                    case NotifyBuffState.Update:
                        BuffStateDict[buffId] = buff;
                        CheckBuffData(buff, true);
                        AddStatusEffect(buffId);
                        break;
                    // 移除
                    case NotifyBuffState.Remove:
                        BuffStateDict.Remove(buffId);
                        CheckBuffData(buff, false);
                        // Removing the display goes through the minimum-time rules instead of
                        // happening at once.
                        CheckTimeRemoveStatusEffect(buffId);
                        break;
                }
            }
        }

        /// <summary>
        /// 如果有需要刷新的文字就回傳隊列
        /// 如果沒有需要刷新的文字就塞空的
        /// 無論如何隊列都會清掉
        /// </summary>
        public BuffRefreshData GetBuffRefreshData()
        {
            // Returns default when nothing is queued. Otherwise the texts are copied, so clearing
            // the queue leaves the returned list intact.
            if (_refreshEffectTextIdList == null || _refreshEffectTextIdList.Count == 0)
            {
                return default;
            }

            BuffRefreshData data = new BuffRefreshData()
            {
                effectTextIdList = new List<(BuffType, string)>(_refreshEffectTextIdList)
            };
            _refreshEffectTextIdList.Clear();
            return data;
        }

        /// <summary>
        /// Subscriptions only affect notifications processed afterwards; buffs already received are
        /// not filed under commands retroactively.
        /// </summary>
        public void SubscribeBuff(int[] cmds)
        {
            for (int i = 0; i < cmds.Length; i++)
            {
                _subscribeBuffSet.Add(cmds[i]);
            }
        }

        public bool IsCommandValid(BuffOrderCmd cmd)
        {
            // True while at least one subscribed buff with this command is active, because emptied
            // lists are removed from the dictionary.
            return _buffCmdToDataListDict.ContainsKey((int)cmd);
        }

        public DateTime GetCommandEndTime(BuffOrderCmd cmd)
        {
            // Gives new DateTime() when the command has no active buffs, otherwise the latest
            // EndTime among them.
            if (!TryGetBuffDataList(cmd, out var buffList))
            {
                return new DateTime();
            }

            DateTime endTime = new DateTime();

            for (int i = 0; i < buffList.Count; i++)
            {
                if (buffList[i].EndTime > endTime)
                {
                    endTime = buffList[i].EndTime;
                }
            }

            return endTime;
        }

        public string GetFirstEffectName(BuffOrderCmd cmd)
        {
            if (!TryGetBuffDataList(cmd, out var buffList))
            {
                return string.Empty;
            }

            // A list found here always has at least one entry, since CheckBuffData removes the key
            // once its list empties; index 0 is the earliest added entry still present.
            return buffList[0].Particle;
        }

        public bool TryGetBuffDataList(BuffOrderCmd cmd, out List<BuffData> buffList)
        {
            return _buffCmdToDataListDict.TryGetValue((int)cmd, out buffList);
        }
        #endregion

        #region 內部方法
        // 訂閱了就紀錄
        private void CheckBuffData(BuffStateData buffStateData, bool isAdd)
        {
            uint buffId = buffStateData.BuffId;

            var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
            if (buffData == null)
            {
                return;
            }

            // Only the first subscribed command among the buff's orders is used as the key, so a
            // buff is filed under at most one command.
            if (!IsSubsrcribed(buffData, out var cmdKey))
            {
                return;
            }

            // 加入指令表
            if (!_buffCmdToDataListDict.TryGetValue(cmdKey, out var buffList))
            {
                buffList = new List<BuffData>();
                _buffCmdToDataListDict.Add(cmdKey, buffList);
            }

            // Matching by BuffId keeps one entry per buff, so an Update replaces the entry in
            // place and keeps its position.
            int index = buffList.FindIndex((data => data.BuffId == buffId));

            if (isAdd)
            {
                // EndTime is converted from the protobuf Timestamp to a DateTime.
                BuffData newBuffData = new BuffData()
                {
                    BuffId = buffId,
                    Particle = buffData.Particle,
                    ParticleGroup = buffData.ParticleGroup,
                    EndTime = buffStateData.EndTime.ToDateTime(),
                };

                if (index == -1)
                {
                    buffList.Add(newBuffData);
                }
                else
                {
                    buffList[index] = newBuffData;
                }
            }
            else
            {
                // 移除
                if (index != -1)
                {
                    buffList.RemoveAt(index);
                }

                // Dropping an empty list keeps IsCommandValid and GetFirstEffectName in step with
                // active buffs. A remove for an unknown buff under a newly created key also ends
                // here.
                if (buffList.Count == 0)
                {
                    _buffCmdToDataListDict.Remove(cmdKey);
                }
            }
        }

        private void CheckBuffShowText(BuffStateData buffStateData)
        {
            uint buffId = buffStateData.BuffId;

            var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
            if (buffData == null)
            {
                return;
            }

            // A Note of 0 means the buff has no text to show.
            if (buffData.Note == 0)
            {
                return;
            }

            string noteText = FormSystem.GetString(buffData.Note);

            // Texts wait here with the buff type until GetBuffRefreshData drains them.
            _refreshEffectTextIdList.Add((buffData.Type, noteText));
        }

        // 確認訂閱
        private bool IsSubsrcribed(BuffSetting buffData, out int cmd)
        {
            // cmd is only meaningful when true is returned; on false it holds 0 or the last
            // command checked.
            cmd = 0;

            // The static list is reused across calls and cleared first, so it holds only this
            // buff's commands.
            _cmdList.Clear();
            ExtractBuffOrderCommand(buffData, _cmdList);

            for (int i = 0; i < _cmdList.Count; i++)
            {
                cmd = (int)_cmdList[i];
                if (_subscribeBuffSet.Contains(cmd))
                {
                    return true;
                }
            }

            return false;
        }

        // 取出buff中的指令
        private static readonly List<BuffOrderCmd> _cmdList = new List<BuffOrderCmd>();

        private void ExtractBuffOrderCommand(BuffSetting buffData, List<BuffOrderCmd> outCmdList)
        {
            foreach (var order in buffData.Orders)
            {
                // Collection stops at the first None order, so orders after it are never read.
                if (order.OrderCommand == BuffOrderCmd.None)
                {
                    return;
                }
                outCmdList.Add(order.OrderCommand);
            }
        }

        // 是否需要因為超過軍隊類型數量而等等
        private void AddStatusEffect(uint buffId)
        {
            var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
            if (buffData == null)
            {
                return;
            }

            switch (buffData.ParticleGroup)
            {
                // 這些直接添加
                case 0:
                    // A group 0 buff gets a fresh minimum display end time when it newly enters
                    // the set or has no recorded time. A repeated Update of a displayed buff keeps
                    // its existing end time.
                    if (SpecialStatusSet.Add(buffId) || !_buffTimeDict.ContainsKey(buffId))
                    {
                        _buffTimeDict[buffId] = NowFXMinSec;
                    }
                    break;
                // 根據軍隊類型分開的特效
                case 1:
                    if (!_positiveStatusList.Contains(buffId))
                    {
                        _positiveStatusList.Add(buffId);
                        // Example: A is displayed from Time.time 10 (minimum until 12), and B is
                        // added at 11, giving list [A, B]. B differs from A and A's time has not
                        // passed, so this returns true and an entry at 12 is queued. A C added at
                        // 11.5 queues nothing more because WaitExpire is set. After 12 the queue
                        // drains and the display goes straight to C, the last element.
                        if (CheckNeedDelayBuffChange(_positiveStatusList, ref _positiveNowBuff))
                        {
                            // The entry carries this buff's id, but on expiry RemoveStatusEffect
                            // uses the id only to find the group and rerun the switch.
                            _buffExpireQueue.Enqueue(new BuffTimeData(buffId, _positiveNowBuff.MinExpireTime));
                            _positiveNowBuff.WaitExpire = true;
                        }
                    }
                    break;
                case 2:
                    if (!_negativeStatusList.Contains(buffId))
                    {
                        _negativeStatusList.Add(buffId);
                        if (CheckNeedDelayBuffChange(_negativeStatusList, ref _negativeNowBuff))
                        {
                            _buffExpireQueue.Enqueue(new BuffTimeData(buffId, _negativeNowBuff.MinExpireTime));
                            _negativeNowBuff.WaitExpire = true;
                        }
                    }
                    break;
                // 持續特效
                case 4:
                    // Group 4 buffs have no minimum time: each is added once and dropped as soon
                    // as it is removed.
                    if (!_keepStatusList.Contains(buffId))
                    {
                        _keepStatusList.Add(buffId);
                    }
                    break;
            }

            // 脫戰移除
            if (buffData.EndCase == 1)
            {
                // EndCase 1 marks buffs that RemoveBuffEffectOnLeftBattle drops when the unit
                // leaves battle.
                _endOnLeftBattle.Add(buffId);
            }
        }

        // 是否需要因為小於某個顯示時間而等等
        // 直接先惰性移除(過段時間才實際移除)
        private void CheckTimeRemoveStatusEffect(uint buffId)
        {
            var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
            if (buffData == null)
            {
                return;
            }

            switch (buffData.ParticleGroup)
            {
                case 0:
                    // 特效有一定持續時間，直到到期才能從隊中取出
                    if (_buffTimeDict.TryGetValue(buffId, out var endTime))
                    {
                        // Example: if the buff was shown with end 12 and is removed at 11, it is
                        // queued for 12; if removed at 13, it is dropped now. Either way the time
                        // entry is deleted, so a later re-add starts a new minimum time.
                        if (Time.time < endTime)
                        {
                            _buffExpireQueue.Enqueue(new BuffTimeData(buffId, endTime));
                        }
                        else
                        {
                            RemoveStatusEffect(buffId);
                        }
                        _buffTimeDict.Remove(buffId);
                    }
                    break;
                case 1:
                    // Only a buff still in the list triggers a switch check. If the displayed buff
                    // was removed, the display moves to the new last element, or to 0 when the
                    // list is empty, subject to the minimum time.
                    if (_positiveStatusList.Remove(buffId))
                    {
                        if (CheckNeedDelayBuffChange(_positiveStatusList, ref _positiveNowBuff))
                        {
                            _buffExpireQueue.Enqueue(new BuffTimeData(buffId, _positiveNowBuff.MinExpireTime));
                            _positiveNowBuff.WaitExpire = true;
                        }
                    }
                    break;
                case 2:
                    if (_negativeStatusList.Remove(buffId))
                    {
                        if (CheckNeedDelayBuffChange(_negativeStatusList, ref _negativeNowBuff))
                        {
                            _buffExpireQueue.Enqueue(new BuffTimeData(buffId, _negativeNowBuff.MinExpireTime));
                            _negativeNowBuff.WaitExpire = true;
                        }
                    }
                    break;
                case 4:
                    _keepStatusList.Remove(buffId);
                    break;
            }
        }

        // 特效移除
        private void RemoveStatusEffect(uint buffId)
        {
            var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
            if (buffData == null)
            {
                return;
            }

            switch (buffData.ParticleGroup)
            {
                case 0:
                    // A group 0 buff that was added again while its removal waited in the queue is
                    // back in BuffStateDict, so it stays in the set.
                    if (!BuffStateDict.ContainsKey(buffId))
                    {
                        SpecialStatusSet.Remove(buffId);
                    }
                    break;
                case 1:
                    // For groups 1 and 2 the switch check runs again. Once the displayed buff's
                    // minimum time has passed, the display takes the list's current last element,
                    // and WaitExpire resets with the new value.
                    CheckNeedDelayBuffChange(_positiveStatusList, ref _positiveNowBuff);
                    break;
                case 2:
                    CheckNeedDelayBuffChange(_negativeStatusList, ref _negativeNowBuff);
                    break;
            }

            if (buffData.EndCase == 1)
            {
                _endOnLeftBattle.Remove(buffId);
            }
        }

        // 脫戰時候要移除
        private void RemoveBuffEffectOnLeftBattle()
        {
            foreach (var id in _endOnLeftBattle)
            {
                // Each id is removed straight from its group's collection, skipping the minimum
                // display time, and the whole list is cleared afterwards.
                var buffData = FormSystem.Table.BuffStatusTable.GetBuffData((int)id);

                switch (buffData.ParticleGroup)
                {
                    case 0:
                        SpecialStatusSet.Remove(id);
                        break;
                    case 1:
                        _positiveStatusList.Remove(id);
                        break;
                    case 2:
                        _negativeStatusList.Remove(id);
                        break;
                    case 4:
                        _keepStatusList.Remove(id);
                        break;
                }
            }

            _endOnLeftBattle.Clear();
        }

        /// <summary>
        /// 檢查是否要等待特效播完，並且回傳是否要等待，注意因為nowBuff會被修改所以帶ref
        /// </summary>
        private bool CheckNeedDelayBuffChange(List<uint> buffList, ref BuffDisplayTimeData nowBuff)
        {
            // The last element is the wanted display, and 0 stands for none when the list is
            // empty.
            uint curBuff = buffList.Count > 0 ? buffList[buffList.Count - 1] : 0;

            if (nowBuff.BuffId == curBuff)
            {
                return false;
            }

            // A displayed buff still inside its minimum time blocks the switch. True asks the
            // caller to queue one deferred switch; once WaitExpire is set, false is returned so no
            // second entry is queued.
            if (nowBuff.BuffId != 0 && nowBuff.MinExpireTime > Time.time)
            {
                return !nowBuff.WaitExpire;
            }
            else
            {
                // Otherwise the switch happens now and the new display gets a fresh minimum time,
                // even when curBuff is 0.
                nowBuff = new BuffDisplayTimeData(curBuff, NowFXMinSec);
                return false;
            }
        }

        public bool IsStatusEffectExipre(UnitStateType unitStateType)
        {
            bool changeEffect = false;
            // Dequeues each entry whose ExpiredTime has passed and reruns its removal. True tells
            // the caller the display state may have changed.
            while (_buffExpireQueue.Size() != 0 && _buffExpireQueue.Top().ExpiredTime < Time.time)
            {
                var buffData = _buffExpireQueue.Dequeue();
                RemoveStatusEffect(buffData.BuffId);
                changeEffect = true;
            }

            return changeEffect;
        }

        #endregion
    }
}
