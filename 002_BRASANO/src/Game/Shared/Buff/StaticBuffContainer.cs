/*
 * Keeps the buffs held by one owner, with one StaticBuffObj per buff id and the stack count stored
 * inside that object. Adding, refreshing, replacing and removing all go through the same helpers:
 * GenStaticBuffObj creates the object, AddBuffData or UpdateBuffData registers its group and
 * timer, OnAddActive or OnUpdateActive applies its effect, and OnRemoveRollback with
 * RemoveBuffData reverses it. Static buffs write their attribute orders into StaticStatus. Every
 * other buff is kept in a list and reported through the non-static callbacks. Records are kept in
 * step through the IPlayerBuffDataOp, and timed buffs expire only while the owner calls Update
 * each frame.
 */
using System;
using System.Collections.Generic;
using static Main_TableDefine.BuffSystemDef;

namespace Game.Shared.Buff
{
    public sealed class StaticBuffContainer
    {
        private ulong _identity;
        private BuffOwnerType _buffOwnerType;

        /// <summary>
        /// Holds one entry per buff id. A stacked buff keeps a single object whose StackCount
        /// grows, so ContainsBuff and GetBuffIds see each id once.
        /// </summary>
        private readonly Dictionary<uint, StaticBuffObj> _allBuffDict;
        /// <summary>
        /// Maps a group to the buff id that AddBuffData registered last for that group, since a
        /// later add overwrites the entry. Group 0 is recorded too, but CheckGroupReplace never
        /// reads it.
        /// </summary>
        private readonly Dictionary<int, uint> _allBuffGroupDict;
        /// <summary>
        /// Gets one entry for each call to OnUpdateActive on a non-static buff, so a buff stacked
        /// twice appears twice. RemoveNonStaticLookup drops all of that id's entries at once.
        /// </summary>
        private readonly List<NonStaticBuffData> _nonStaticBuffList;
        /// <summary>
        /// Only buffs whose TimeType is Continue are registered here, through AddBuffData and
        /// UpdateBuffData.
        /// </summary>
        private readonly BuffTimeUpLookup _buffTimeLookup;

        //non static buff call back
        private Action<NonStaticBuffData> _addNonStaticBuffCallback;
        /// <summary>
        /// Each of these callbacks is optional and is null-checked at every invoke. A Set call
        /// replaces the previous one instead of adding to it.
        /// </summary>
        private Action<uint> _removeNonStaticBuffCallback;
        private Action<uint> _onAddBuffExeAct;
        private Action<uint> _onRemoveBuffExeAct;

        //cache buffIds
        private List<uint> _cacheBuffIds;

        /// <summary>
        /// The UIds this op returns are stored in StaticBuffObj.DataUId and later handed back to
        /// whatever op is set at that time. Replacing it after buffs exist sends those older UIds
        /// to the new op.
        /// </summary>
        private IPlayerBuffDataOp _playerBuffDataOp;

        public ulong Identity => _identity;

        /// <summary>
        /// Puts the owner type above the identity. For example, type 2 with identity 15 gives
        /// 2000000015. Two owner types get separate ranges only while the identity stays below
        /// 1000000000.
        /// </summary>
        public ulong HashId => ((uint)_buffOwnerType) * 1000000000UL + _identity;

        public BuffOwnerType OwnerType => _buffOwnerType;

        /// <summary>
        /// Gathers the attribute orders of static buffs. It is changed only by OnUpdateActive and
        /// OnRemoveRollback, so each add must be paired with a rollback that uses the same count.
        /// </summary>
        public StaticBuffStatus StaticStatus { get; private set; } = new StaticBuffStatus();

        /// <summary>
        /// The uint identity is widened into the ulong field. The op starts as
        /// DefaultPlayerBuffDataOp until SetPlayerBuffDataOp replaces it.
        /// </summary>
        public StaticBuffContainer(BuffOwnerType buffOwnerType, uint identity)
        {
            _allBuffDict = new Dictionary<uint, StaticBuffObj>();
            _allBuffGroupDict = new Dictionary<int, uint>();
            _nonStaticBuffList = new List<NonStaticBuffData>();
            _buffTimeLookup = new BuffTimeUpLookup();
            _cacheBuffIds = new List<uint>();
            _playerBuffDataOp = new DefaultPlayerBuffDataOp();

            _buffOwnerType = buffOwnerType;
            _identity = identity;
        }

        /// <summary>
        /// 需要外部保证Init前运行一次<see cref="RemoveAllBuffs()"/>,
        /// 否则会导致属性相关回滚错误
        /// </summary>
        public void Init(List<CopyStaticBuffData> buffs)
        {
            // remove old
            var copyBuffIds = GetCopyBuffIds();
            // GetCopyBuffIds repeats an id once per stack, but only the first repeat finds the
            // object. That pass rolls back every stack at once, and later repeats hit the null
            // check. Unlike RemoveBuff, this path does not call _playerBuffDataOp.RemoveBuffData.
            foreach (var buffId in copyBuffIds)
            {
                GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
                if (buffData == null)
                {
                    continue;
                }

                var staticBuffObj = GetStaticBuffObj(buffId);
                if (staticBuffObj == null)
                {
                    continue;
                }

                // The rollback must run first because RemoveBuffData recycles the object whose
                // StackCount is read here.
                OnRemoveRollback(buffData, staticBuffObj.StackCount);
                RemoveBuffData(staticBuffObj, buffData);
            }

            //add new
            for (int i = 0, liLen = buffs.Count; i < liLen; i++)
            {
                var staticBuffData = buffs[i];
                var buffId = staticBuffData.BuffId;

                GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
                if (buffData == null)
                {
                    continue;
                }

                var staticBuffObj = GetStaticBuffObj(buffId);
                // The same id can appear twice in buffs. The second copy does not add a new
                // object: it re-registers the timer with the existing EndTime and adds one stack
                // if there is room.
                if (staticBuffObj != null)
                {
                    UpdateBuffData(staticBuffObj, buffData);

                    if (staticBuffObj.CanStackBuff() && !staticBuffObj.IsBuffStackFull())
                    {
                        staticBuffObj.AddStackCount();
                        OnUpdateActive(buffData, 1);
                    }
                }
                else
                {
                    // The object is rebuilt from the copied UId, EndTime and StackCount without
                    // creating a new op record. The effect is applied with count StackCount,
                    // although a non-static buff still gets only one list entry.
                    staticBuffObj = GenStaticBuffObj(buffData, staticBuffData);
                    AddBuffData(staticBuffObj, buffData);
                    var addTimes = staticBuffObj.StackCount;
                    OnAddActive(buffData, addTimes);
                }
            }
        }

        #region Static Buff

        public bool ContainsAttribute(Main_TableDefine.AttributeType attrType)
        {
            return StaticStatus.ContainsAttribute(attrType);
        }

        #endregion

        /// <summary>
        /// 由外部控制每帧调用
        /// </summary>
        public void Update()
        {
            // Expiry is checked only here, so a timed buff stays active past its end time for as
            // long as Update is not called.
            CheckBuffTimeUp();
        }

        public void SetPlayerBuffDataOp(IPlayerBuffDataOp op)
        {
            _playerBuffDataOp = op;
        }

        /// <summary>
        /// Fired with the NonStaticBuffData that OnUpdateActive creates for a non-static buff,
        /// including the extraInfo carried as Param.
        /// </summary>
        public void SetAddNonStaticBuffCallback(Action<NonStaticBuffData> callback)
        {
            _addNonStaticBuffCallback = callback;
        }

        public void SetRemoveNonStaticBuffCallback(Action<uint> callback)
        {
            _removeNonStaticBuffCallback = callback;
        }

        /// <summary>
        /// Fired only when a buff is first added or replaces another, never on a refresh or an
        /// extra stack.
        /// </summary>
        public void SetAddBuffExe(Action<uint> act)
        {
            _onAddBuffExeAct = act;
        }

        /// <summary>
        /// Fired once per removal, before the attributes or non-static entries are rolled back.
        /// </summary>
        public void SetRemoveBuffExe(Action<uint> act)
        {
            _onRemoveBuffExeAct = act;
        }

        /// <summary>
        /// 获取某属性的总和
        /// </summary>
        public float GetAttr(Main_TableDefine.AttributeType attrType)
        {
            return StaticStatus.GetAttr(attrType);
        }

        public float GetStackAttr(Main_TableDefine.AttributeType attrType)
        {
            return StaticStatus.GetStackAttr(attrType);
        }

        public void GetNonStackDict(Main_TableDefine.AttributeType attrType,
            Dictionary<uint, float> dict)
        {
            StaticStatus.GetNonStackDict(attrType, dict);
        }

        public bool ContainsBuff(uint buffId)
        {
            return _allBuffDict.ContainsKey(buffId);
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, and repeats an id once for each stored
        /// entry.
        /// </summary>
        public void GetNonStaticBuffs(List<NonStaticBuffData> buffList)
        {
            buffList.AddRange(_nonStaticBuffList);
        }

        /// <summary>
        /// The set folds the per-stack repeats of _nonStaticBuffList into one id each.
        /// </summary>
        public void GetNonStaticBuffs(HashSet<uint> buffSet)
        {
            foreach (var data in _nonStaticBuffList)
            {
                buffSet.Add(data.BuffId);
            }
        }

        /// <summary>
        /// Adds to resultCache without clearing it first.
        /// </summary>
        public void GetBuffIds(HashSet<uint> resultCache)
        {
            foreach (var buffId in _allBuffDict.Keys)
            {
                resultCache.Add(buffId);
            }
        }

        public bool AddBuff(uint buffId, object extraInfo = null)
        {
            GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
            if (buffData == null)
            {
                return false;
            }

            // A new object is created and stored in _allBuffDict, and a new op record is made,
            // before the group check runs. The group check is therefore skipped for a buff that is
            // already held.
            var liBuff = GetStaticBuffObj(buffId);
            var isHeld = liBuff != null;
            if (liBuff == null)
            {
                liBuff = GenStaticBuffObj(buffData);
                if (liBuff == null)
                {
                    return false;
                }
            }

            // A buff already held takes the refresh branch. For a new one, CheckGroupReplace
            // returns 0 when there is nothing to replace: the group is 0, the group has no live
            // buff, or the existing buff has a higher Tier. In that last case the new buff is
            // still added and takes over the group entry, so both buffs stay live.
            var oldBuffId = isHeld ? buffId : CheckGroupReplace(buffData);
            if (oldBuffId == 0)
            {
                // This is a fresh buff with nothing to replace. It registers its group and timer
                // and applies one stack.
                AddBuffData(liBuff, buffData);
                OnAddActive(buffData, 1, extraInfo);
            }
            else if (oldBuffId != buffId)
            {
                // RemoveBuff drops the group entry of the old buff, so it must run before
                // AddBuffData. Otherwise the entry just written for the new buff would be deleted.
                RemoveBuff(oldBuffId);
                AddBuffData(liBuff, buffData);
                OnAddActive(buffData, 1, extraInfo);
            }
            else
            {
                // The refresh restarts the timer from now, for example now plus 30 seconds when
                // Time is 30. UpdateEndTime must come before UpdateBuffData, which re-registers
                // the timer from the object's EndTime.
                var newEndTime = GetBuffEndTime(buffData);
                liBuff.UpdateEndTime(newEndTime);
                UpdateBuffData(liBuff, buffData);

                // A buff that cannot stack or whose stack is full only gets its timer refreshed.
                // No extra attributes or non-static entry are added.
                if (liBuff.CanStackBuff() && !liBuff.IsBuffStackFull())
                {
                    liBuff.AddStackCount();
                    OnUpdateActive(buffData, 1,extraInfo);
                }

                var buffUId = liBuff.DataUId;
                // The op is updated on every refresh, whether or not a stack was added.
                _playerBuffDataOp.UpdateBuffData(buffUId, newEndTime, liBuff.StackCount);
            }

            return true;
        }

        /// <summary>
        /// Works like AddBuff, but uses the caller's dueTime as the end time instead of computing
        /// it from the table's Time. A buff that is not of the Continue type stores dueTime but
        /// gets no timer.
        /// </summary>
        public bool AddTimeBuff(uint buffId, DateTime dueTime, object extraInfo = null)
        {
            var buffData = GetBuffData(buffId);
            if (buffData == null)
            {
                return false;
            }

            var liBuff = GetStaticBuffObj(buffId);
            var isHeld = liBuff != null;
            if (liBuff == null)
            {
                liBuff = GenStaticBuffObj(buffData, dueTime);
                if (liBuff == null)
                {
                    return false;
                }
            }

            var oldBuffId = isHeld ? buffId : CheckGroupReplace(buffData);
            if (oldBuffId == 0)
            {
                AddBuffData(liBuff, buffData);
                OnAddActive(buffData, 1, extraInfo);
            }
            else if (oldBuffId != buffId)
            {
                RemoveBuff(oldBuffId);
                AddBuffData(liBuff, buffData);
                OnAddActive(buffData, 1, extraInfo);
            }
            else
            {
                // The held buff takes dueTime as it is, so this can move its end time earlier as
                // well as later.
                liBuff.UpdateEndTime(dueTime);
                UpdateBuffData(liBuff, buffData);

                if (liBuff.CanStackBuff() && !liBuff.IsBuffStackFull())
                {
                    liBuff.AddStackCount();
                    OnUpdateActive(buffData, 1,extraInfo);
                }

                var buffUId = liBuff.DataUId;
                _playerBuffDataOp.UpdateBuffData(buffUId, dueTime, liBuff.StackCount);
            }

            return true;
        }

        /// <summary>
        /// Rolls back and drops any held copy of the buff without removing its op record. It then
        /// rebuilds the buff from staticBuffData, reusing that data's UId and applying its whole
        /// StackCount.
        /// </summary>
        public void UpdateBuff(CopyStaticBuffData staticBuffData)
        {
            var buffId = staticBuffData.BuffId;

            GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
            if (buffData == null)
            {
                return;
            }

            var staticBuffObj = GetStaticBuffObj(buffId);
            if (staticBuffObj != null)
            {
                OnRemoveRollback(buffData, staticBuffObj.StackCount);
                RemoveBuffData(staticBuffObj, buffData);
            }

            staticBuffObj = GetStaticBuffObj(buffId);
            if (staticBuffObj != null)
            {
                UpdateBuffData(staticBuffObj, buffData);

                if (staticBuffObj.CanStackBuff() && !staticBuffObj.IsBuffStackFull())
                {
                    staticBuffObj.AddStackCount();
                    OnUpdateActive(buffData, 1);
                }
            }
            else
            {
                staticBuffObj = GenStaticBuffObj(buffData, staticBuffData);
                AddBuffData(staticBuffObj, buffData);
                var addTimes = staticBuffObj.StackCount;
                OnAddActive(buffData, addTimes);
            }
        }

        /// <summary>
        /// Does nothing when the table has no data for buffId, even if the buff is held.
        /// </summary>
        public void RemoveBuff(uint buffId)
        {
            GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
            if (buffData == null)
            {
                return;
            }

            RemoveBuff(buffData);
        }

        public void RemoveAllBuffs()
        {
            // The keys are copied into the reused cache list first, because RemoveBuff removes
            // entries from _allBuffDict. Enumerating the dictionary itself while doing that would
            // throw InvalidOperationException.
            _cacheBuffIds.Clear();
            _cacheBuffIds.AddRange(_allBuffDict.Keys);
            foreach (var buffId in _cacheBuffIds)
            {
                RemoveBuff(buffId);
            }
        }

        public bool TryGetBuff(uint buffId, out StaticBuffObj buffObj)
        {
            buffObj = null;

            // Returns false when the table lacks the buff's data, even if an object is held under
            // that id.
            GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
            if (buffData == null)
            {
                return false;
            }

            var liBuff = GetStaticBuffObj(buffId);
            if (liBuff == null)
            {
                return false;
            }

            buffObj = liBuff;
            return true;
        }

        /// <summary>
        /// Replays every stored entry to the add callback without changing the list, so a buff
        /// stacked twice fires twice.
        /// </summary>
        public void AttachAddAllNonStaticBuffs()
        {
            foreach (var data in _nonStaticBuffList)
            {
                _addNonStaticBuffCallback?.Invoke(data);
            }
        }

        /// <summary>
        /// Fires the remove callback once per stored entry and leaves the list as it is, so the
        /// same id can be reported more than once.
        /// </summary>
        public void DetachRemoveAllNonStaticBuffs()
        {
            foreach (var data in _nonStaticBuffList)
            {
                _removeNonStaticBuffCallback?.Invoke(data.BuffId);
            }
        }

        public string DumpBuff()
        {
            var log = string.Empty;
            foreach (var keyValue in _allBuffDict)
            {
                var liBuff = keyValue.Value;
                // The result is negative for a buff that has passed its end time, and for a buff
                // that is not Continue, whose end time was set to its creation time.
                var remainSeconds = (liBuff.EndTime - DateTime.UtcNow).TotalSeconds;
                log += string.Format("UId({0}) BuffId({1}) StackCount({2}) RemainSeconds({3})\n", liBuff.DataUId,
                    liBuff.BuffId,
                    liBuff.StackCount, remainSeconds);
            }

            log += StaticStatus.Dump();
            return log;
        }

        public FastCacheBuff GetFastCache()
        {
            return StaticStatus.GetFastCache();
        }

        #region private

        /// <summary>
        /// Returns false when nothing is held under the id. The op record is removed and the
        /// effects are rolled back before RemoveBuffData recycles the object, since both steps read
        /// DataUId and StackCount from it.
        /// </summary>
        private bool RemoveBuff(GameEngine.Data.Client.BuffSetting buffData)
        {
            var buffId = buffData.Id;
            var buff = GetStaticBuffObj(buffId);
            if (buff != null)
            {
                _playerBuffDataOp.RemoveBuffData(buff.DataUId);
                OnRemoveRollback(buffData, buff.StackCount);
                RemoveBuffData(buff, buffData);
                return true;
            }

            return false;
        }

        private void AddBuffData(StaticBuffObj staticBuffObj, GameEngine.Data.Client.BuffSetting buffData)
        {
            var buffId = staticBuffObj.BuffId;

            // Overwrites any earlier entry for this group, so the lookup always points at the buff
            // added last.
            AddGroupLookup(buffData.Group, buffId);

            //如果是持续性的buff需要加入倒计时容器
            if (buffData.TimeType == Main_TableDefine.BuffSystemDef.TimeType.Continue)
            {
                _buffTimeLookup.AddTimeUp(staticBuffObj.EndTime, buffId);
            }
        }

        private void UpdateBuffData(StaticBuffObj staticBuffObj, GameEngine.Data.Client.BuffSetting buffData)
        {
            var buffId = buffData.Id;

            // Removing before adding keeps a single timer entry per buff, which is set to the
            // object's current EndTime.
            if (buffData.TimeType == Main_TableDefine.BuffSystemDef.TimeType.Continue)
            {
                _buffTimeLookup.RemoveTimeUp(buffId);
                _buffTimeLookup.AddTimeUp(staticBuffObj.EndTime, buffId);
            }
        }

        private void RemoveBuffData(StaticBuffObj buff, GameEngine.Data.Client.BuffSetting buffData)
        {
            var buffId = buff.BuffId;
            var group = buffData.Group;

            // The timer entry is removed for every time type. For a buff that was never
            // registered, nothing is there to remove.
            _buffTimeLookup.RemoveTimeUp(buffId);

            RemoveGroupLookup(group);

            _allBuffDict.Remove(buffId);
            // After Recycle the object must not be read, so each caller reads StackCount and
            // DataUId before this call.
            buff.Recycle();
        }

        private void OnAddActive(GameEngine.Data.Client.BuffSetting buffData, uint count, object extraInfo = null)
        {
            // The add callback fires once per add, however large count is, while OnUpdateActive
            // applies count stacks.
            _onAddBuffExeAct?.Invoke(buffData.Id);
            OnUpdateActive(buffData, count, extraInfo);
        }

        private void OnUpdateActive(GameEngine.Data.Client.BuffSetting buffData, uint count, object extraInfo = null)
        {
            // For a static buff, every order except those with the None command is passed to
            // StaticStatus together with count. A restored buff with 3 stacks is therefore applied
            // in one call with count 3.
            if (IsStaticBuff(buffData))
            {
                var orders = buffData.Orders;
                foreach (var orderSetting in orders)
                {
                    var orderCommand = orderSetting.OrderCommand;
                    if (orderCommand == Main_TableDefine.BuffSystemDef.BuffOrderCmd.None)
                    {
                        continue;
                    }

                    StaticStatus.AddAttr(buffData, orderSetting, count);
                }
            }
            else
            {
                var buffId = buffData.Id;
                var data = new NonStaticBuffData() { BuffId = buffId, Param = extraInfo };
                // A non-static buff gets one entry and one callback no matter what count is.
                AddNonStaticLookup(data, 1);
                _addNonStaticBuffCallback?.Invoke(data);
            }
        }

        private void OnRemoveRollback(GameEngine.Data.Client.BuffSetting buffData, uint count)
        {
            // A non-static buff drops every entry for its id but fires the remove callback only
            // once.
            _onRemoveBuffExeAct?.Invoke(buffData.Id);
            if (IsStaticBuff(buffData))
            {
                var orders = buffData.Orders;
                foreach (var orderSetting in orders)
                {
                    var orderCommand = orderSetting.OrderCommand;
                    if (orderCommand == Main_TableDefine.BuffSystemDef.BuffOrderCmd.None)
                    {
                        continue;
                    }

                    StaticStatus.RollbackAttr(buffData, orderSetting, count);
                }
            }
            else
            {
                var buffId = buffData.Id;
                RemoveNonStaticLookup(buffId);
                _removeNonStaticBuffCallback?.Invoke(buffId);
            }
        }

        /// <summary>
        /// Returns the id of the buff to replace, or 0 when there is none. For example, if group 5
        /// holds buff 101 at tier 2, a new buff in group 5 at tier 3 gets 101 back, while one at
        /// tier 1 gets 0.
        /// </summary>
        private uint CheckGroupReplace(GameEngine.Data.Client.BuffSetting buffData)
        {
            if (buffData.Group == 0)
            {
                return 0;
            }

            uint oldBuff = 0;
            var group = buffData.Group;
            var groupBuffId = GetGroupBuff(group);
            var oldBuffObj = GetStaticBuffObj(groupBuffId);
            if (oldBuffObj != null && oldBuffObj.Group <= group && oldBuffObj.Tier <= buffData.Tier)
            {
                oldBuff = oldBuffObj.BuffId;
            }

            return oldBuff;
        }

        private bool IsStaticBuff(GameEngine.Data.Client.BuffSetting buffData)
        {
            // Only the ThisHero, PlayerSelf and ThisGuild targets can count as static. Every other
            // target value falls through and returns false.
            var targetType = (Main_TableDefine.BuffSystemDef.BuffTargetType)buffData.Target;
            switch (targetType)
            {
                case Main_TableDefine.BuffSystemDef.BuffTargetType.ThisHero:
                case Main_TableDefine.BuffSystemDef.BuffTargetType.PlayerSelf:
                case Main_TableDefine.BuffSystemDef.BuffTargetType.ThisGuild:
                {
                    // A buff counts as static only if it is checked when got and both its active
                    // conditions are None (always active). Any other buff goes through the
                    // non-static callbacks. ActiveCondition must have at least two entries.
                    if (buffData.CheckTimeType != Main_TableDefine.BuffSystemDef.CheckTimeType.GotBuff ||
                        buffData.ActiveCondition[0] != Main_TableDefine.BuffSystemDef.ActiveConditionType.None ||
                        buffData.ActiveCondition[1] != Main_TableDefine.BuffSystemDef.ActiveConditionType.None)
                    {
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        private DateTime GetBuffEndTime(GameEngine.Data.Client.BuffSetting buffData)
        {
            if (buffData.TimeType == Main_TableDefine.BuffSystemDef.TimeType.Continue)
            {
                // For example, Time 60 gives one minute after now in UTC. Every other time type
                // uses now, which is also the value DumpBuff measures against.
                return DateTime.UtcNow.AddSeconds(buffData.Time);
            }

            return DateTime.UtcNow;
        }

        private StaticBuffObj GenStaticBuffObj(GameEngine.Data.Client.BuffSetting buffData)
        {
            var buffId = buffData.Id;
            var dueTime = GetBuffEndTime(buffData);
            // The op record is created before the object exists, and the UId it returns is kept as
            // DataUId for later updates and removal.
            var dataUId = _playerBuffDataOp.AddBuffData(buffId, dueTime);
            var buffObj = StaticBuffObj.Alloc(dataUId, buffData, dueTime);
            // Dictionary.Add throws on a duplicate id, so every caller first checks
            // GetStaticBuffObj or removes the old entry.
            _allBuffDict.Add(buffId, buffObj);
            return buffObj;
        }

        private StaticBuffObj GenStaticBuffObj(GameEngine.Data.Client.BuffSetting buffData, DateTime dueTime)
        {
            var buffId = buffData.Id;
            var dataUId = _playerBuffDataOp.AddBuffData(buffId, dueTime);
            var buffObj = StaticBuffObj.Alloc(dataUId, buffData, dueTime);
            _allBuffDict.Add(buffId, buffObj);
            return buffObj;
        }

        private StaticBuffObj GenStaticBuffObj(GameEngine.Data.Client.BuffSetting buffData,
            CopyStaticBuffData staticBuffData)
        {
            // This overload takes the UId, end time and stack count from the copied data and does
            // not call the op, because the record already exists.
            var dataUId = staticBuffData.UId;
            var buffId = staticBuffData.BuffId;
            var dueTime = staticBuffData.EndTime;
            var stackCount = staticBuffData.StackCount;
            var buffObj = StaticBuffObj.Alloc(dataUId, buffData, dueTime, stackCount);
            _allBuffDict.Add(buffId, buffObj);
            return buffObj;
        }

        private StaticBuffObj GetStaticBuffObj(uint buffId)
        {
            if (!_allBuffDict.TryGetValue(buffId, out StaticBuffObj liBuff))
            {
                return null;
            }

            return liBuff;
        }

        private void AddGroupLookup(int group, uint buffId)
        {
            // Adds the group if missing and otherwise overwrites it, so the last buff registered
            // in a group wins.
            if (!_allBuffGroupDict.ContainsKey(group))
            {
                _allBuffGroupDict.Add(group, buffId);
            }
            else
            {
                _allBuffGroupDict[group] = buffId;
            }
        }

        private void RemoveGroupLookup(int group)
        {
            _allBuffGroupDict.Remove(group);
        }

        private uint GetGroupBuff(int group)
        {
            // Returns 0 when the group has no entry. CheckGroupReplace then looks up 0, which
            // finds nothing unless a buff with id 0 is held.
            if (!_allBuffGroupDict.TryGetValue(group, out uint buffId))
            {
                return 0;
            }

            return buffId;
        }

        private void AddNonStaticLookup(NonStaticBuffData data, uint count)
        {
            // The same data instance is added count times, so several entries share one Param
            // object.
            for (uint i = 0; i < count; ++i)
            {
                _nonStaticBuffList.Add(data);
            }
        }

        private void RemoveNonStaticLookup(uint buffId)
        {
            _nonStaticBuffList.RemoveAll(data => data.BuffId == buffId);
        }

        private List<uint> GetCopyBuffIds()
        {
            // Builds a new list instead of enumerating _allBuffDict directly, so Init can remove
            // buffs while walking it. Each id is repeated StackCount times, so a buff with 2
            // stacks appears twice.
            var resultIds = new List<uint>();
            foreach (var keyValue in _allBuffDict)
            {
                var buffId = keyValue.Value.BuffId;
                var stackCount = keyValue.Value.StackCount;
                for (uint i = 0; i < stackCount; ++i)
                {
                    resultIds.Add(buffId);
                }
            }

            return resultIds;
        }

        private void CheckBuffTimeUp()
        {
            // Returns early when no timed buffs are registered, so frames with none pay almost
            // nothing.
            if (_buffTimeLookup.IsEmpty())
            {
                return;
            }

            var buffIds = _buffTimeLookup.GetNowTimeUpBuffs();
            foreach (var buffId in buffIds)
            {
                GameEngine.Data.Client.BuffSetting buffData = GetBuffData(buffId);
                if (buffData == null)
                {
                    continue;
                }

                // A successful removal already clears the timer through RemoveBuffData. The direct
                // RemoveTimeUp is needed only when the id is due but no object is held under it.
                if (!RemoveBuff(buffData))
                {
                    //容器里有,执行失败，直接从容器中移除
                    _buffTimeLookup.RemoveTimeUp(buffId);
                }
            }
        }

        private GameEngine.Data.Client.BuffSetting GetBuffData(uint buffId)
        {
            // Every public entry point starts here and treats a null result as an unknown buff.
            // The uint id is cast to int for the table lookup.
            return FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
        }

        #endregion
    }
}
