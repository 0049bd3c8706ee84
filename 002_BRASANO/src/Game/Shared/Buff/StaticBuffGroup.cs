/*
 * Links buff groups into an observation graph and relays buff events and attribute queries across
 * it. Each group keeps a flattened set of every group it observes, directly or through others,
 * plus back-links to every group observing it; AddObserveGroup and RemoveObserveGroup keep both
 * sides in step. Attached containers report non-static buff additions and removals, which the
 * group passes to its own registered callbacks and to those of every observer. Attribute,
 * fast-cache and buff-id queries combine the group's own containers with those of each observed
 * group, and several of them return reused member collections that the next call overwrites.
 */
using System;
using System.Collections.Generic;
using IFix.Core;

namespace Game.Shared.Buff
{
    public sealed class StaticBuffGroup
    {
        private ulong _identity;
        private BuffGroupOwnerType _buffGroupOwnerType;

        // 观察的组
        private HashSet<StaticBuffGroup> _observeGroups;

        // 被观察的组对象
        private HashSet<StaticBuffGroup> _beObservedGroups;

        // The groups this one was told to observe, without those it observes only through them
        private HashSet<StaticBuffGroup> _directObserveGroups;

        // 关联的容器
        private Dictionary<ulong, StaticBuffContainer> _refContainers;

        // 非静态增益回调字典
        // addCallback 添加
        // removeCallback 删除
        private Dictionary<ulong, NonStaticBuffCallback> _nonStaticBuffCallbackDict;

        // 非叠加属性
        private Dictionary<uint, float> _nonStackBuffStatus;

        // 增益属性增量
        private FastCacheBuff _fastCache;

        // 计数中间变量
        private List<NonStaticBuffData> _nonStaticBuffDataTempList;

        // Buff删除辅助变量
        private HashSet<uint> _nonStaticBuffDataTempSet;

        /// <summary>
        /// Combines owner type and identity into one key: owner type 2 with identity 15 gives
        /// 2000000015. Keys stay distinct while identity is below 1,000,000,000.
        /// </summary>
        public ulong HashId => (uint) _buffGroupOwnerType * 1000000000ul + _identity;

        public StaticBuffGroup(BuffGroupOwnerType buffGroupOwnerType, ulong identity)
        {
            _observeGroups = new HashSet<StaticBuffGroup>();
            _beObservedGroups = new HashSet<StaticBuffGroup>();
            _directObserveGroups = new HashSet<StaticBuffGroup>();
            _refContainers = new Dictionary<ulong, StaticBuffContainer>();
            _nonStaticBuffCallbackDict = new Dictionary<ulong, NonStaticBuffCallback>();
            _nonStackBuffStatus = new Dictionary<uint, float>();
            _fastCache = new FastCacheBuff();
            _nonStaticBuffDataTempList = new List<NonStaticBuffData>();
            _nonStaticBuffDataTempSet = new HashSet<uint>();
            _buffGroupOwnerType = buffGroupOwnerType;
            _identity = identity;
        }

        public void Clear()
        {
            // Removal of every buff this group sees is sent to its own and its observers'
            // callbacks before the links are cut, while the observed set still shows which buffs
            // those are.
            foreach (var nonStaticBuffData in GetAllGroupNonStaticBuffs())
            {
                GroupRemoveNonStaticBuff(nonStaticBuffData.BuffId);
            }

            // Iterates a copy because UnregisterObservedGroup removes entries from _observeGroups.
            foreach (var group in new HashSet<StaticBuffGroup>(_observeGroups))
            {
                UnregisterObservedGroup(group);
            }

            _observeGroups.Clear();
            _beObservedGroups.Clear();
            _directObserveGroups.Clear();
            _refContainers.Clear();
            _nonStaticBuffCallbackDict.Clear();
        }

        //---------------- 注册观察 group ~ start ------------------------------

        //注册观察对象
        // A.AddObserveGroup(B)
        // 如果A跟B不是同一个 group
        // 1、A注册B对象，B注册A对象
        // 2、B所有注册过的对象注册A对象
        // 3、A所有未注册对象注册B对象

        // Group 关联技能的时候直接关联 Group 不需要关联容器
        public void AddObserveGroup(StaticBuffGroup group)
        {
            // RemoveObserveGroup later checks this direct link to decide which indirectly observed
            // groups stay reachable.
            _directObserveGroups.Add(group);
            RegisterObserveGroup(group);
            // Pushes the target's own and observed buffs to this group's callbacks and to those of
            // every group observing this one.
            foreach (var nonStaticBuffData in group.GetAllGroupNonStaticBuffs())
            {
                GroupAddNonStaticBuff(nonStaticBuffData);
            }
        }

        public void RemoveObserveGroup(StaticBuffGroup group)
        {
            // Removals go out first, while the links still show which groups receive them.
            foreach (var buffId in group.GetAllGroupNonStaticBuffSet())
            {
                GroupRemoveNonStaticBuff(buffId);
            }

            _directObserveGroups.Remove(group);
            UnregisterObservedGroup(group);

            // Unlinking drops the target and its observed groups from this group and from every
            // group observing it, also those one of them still observes through another link of
            // its own; these are linked again and their effects pushed to it again.
            var cutGroups = new List<StaticBuffGroup>(group._observeGroups) { group };
            // Example: A directly observes B and C, and C directly observes B.
            // A.RemoveObserveGroup(C) unregisters both C and B from A, so cutGroups is [B, C]. A's
            // direct set {B} matches B, so B is registered again and its buffs are re-sent, while
            // C stays cut.
            var cutObservers = new List<StaticBuffGroup>(_beObservedGroups) { this };
            foreach (var observer in cutObservers)
            {
                foreach (var cutGroup in cutGroups)
                {
                    foreach (var directGroup in observer._directObserveGroups)
                    {
                        if (directGroup == cutGroup || directGroup._observeGroups.Contains(cutGroup))
                        {
                            // Re-registering also restores the back-link and the groups cutGroup
                            // observes.
                            observer.RegisterObserveGroup(cutGroup);
                            break;
                        }
                    }
                }
            }

            foreach (var observer in cutObservers)
            {
                foreach (var cutGroup in cutGroups)
                {
                    if (observer._observeGroups.Contains(cutGroup))
                    {
                        // Only cutGroup's own containers are read, since each cut group is visited
                        // separately. AddNonStaticBuff reaches only this observer's callbacks,
                        // because each observer is visited here in turn.
                        foreach (var nonStaticBuffData in cutGroup.GetGroupNonStaticBuffs())
                        {
                            observer.AddNonStaticBuff(nonStaticBuffData);
                        }
                    }
                }
            }
        }

        private void RegisterObserveGroup(StaticBuffGroup group)
        {
            // Stops recursion: a group already observed is not processed again.
            if (_observeGroups.Contains(group))
            {
                return;
            }

            _observeGroups.Add(group);
            group.RegisterBeObservedGroup(this);

            // 订阅当前组的所有观察组
            foreach (var observedGroup in group._observeGroups)
            {
                // Flattens the graph: everything group observes becomes observed by this group
                // too, each with a back-link.
                if (!_observeGroups.Contains(observedGroup))
                {
                    _observeGroups.Add(observedGroup);
                    observedGroup.RegisterBeObservedGroup(this);
                }
            }

            // 所有订阅过的组也订阅group
            foreach (var observeGroup in _beObservedGroups)
            {
                // Propagates upward, so every observer of this group also observes group and,
                // through the same flattening, group's observed groups.
                observeGroup.RegisterObserveGroup(group);
            }
        }

        private void UnregisterObservedGroup(StaticBuffGroup group)
        {
            if (!_observeGroups.Contains(group))
            {
                return;
            }

            // Observers are cleared first, recursively, so the removal reaches every group above
            // this one.
            foreach (var observeGroup in _beObservedGroups)
            {
                observeGroup.UnregisterObservedGroup(group);
            }

            foreach (var observeGroup in group._observeGroups)
            {
                // Removes group's observed groups even if this group still reaches them through
                // another direct link; RemoveObserveGroup restores those afterwards.
                if (_observeGroups.Contains(observeGroup))
                {
                    _observeGroups.Remove(observeGroup);
                    observeGroup.UnregisterBeObservedGroup(this);
                }
            }

            _observeGroups.Remove(group);
            group.UnregisterBeObservedGroup(this);
        }

        // 注册被观察对象
        // A.RegisterBeObservedGroup(B)
        // 如果A中没有B注册，保存B
        private void RegisterBeObservedGroup(StaticBuffGroup group)
        {
            // Adds each observer once.
            if (!_beObservedGroups.Contains(group))
            {
                _beObservedGroups.Add(group);
            }
        }

        //A.UnregisterBeObservedGroup(B)
        //A中删除B对象
        private void UnregisterBeObservedGroup(StaticBuffGroup group)
        {
            _beObservedGroups.Remove(group);
        }

        //---------------- 注册观察 group ~   end ------------------------------

        //---------------- 注册容器 container ~ start ------------------------------

        // 增益系统容器挂载到GroupRoot
        // A.AttachContainer(C)

        public void AttachContainer(StaticBuffContainer container)
        {
            // Null containers are ignored, and a container whose HashId is already attached is not
            // attached again.
            if (container == null)
            {
                return;
            }

            var containerHashId = container.HashId;
            if (!_refContainers.ContainsKey(containerHashId))
            {
                // The callbacks point at this group's relay methods before
                // AttachAddAllNonStaticBuffs runs. In DetachContainer they are cleared only after
                // DetachRemoveAllNonStaticBuffs has run.
                container.SetAddNonStaticBuffCallback(GroupAddNonStaticBuff);
                container.SetRemoveNonStaticBuffCallback(GroupRemoveNonStaticBuff);
                container.AttachAddAllNonStaticBuffs();
                _refContainers.Add(containerHashId, container);
            }
        }

        public void DetachContainer(StaticBuffContainer container)
        {
            if (container == null)
            {
                return;
            }

            var containerHashId = container.HashId;
            if (_refContainers.ContainsKey(containerHashId))
            {
                container.DetachRemoveAllNonStaticBuffs();
                container.SetAddNonStaticBuffCallback(null);
                container.SetRemoveNonStaticBuffCallback(null);
                _refContainers.Remove(containerHashId);
            }
        }

        //---------------- 注册容器 container ~   end ------------------------------

        //---------------- 注册非静态增益回调 ~ start ------------------------------

        // 注册非静态增益回调
        public void RegisterNonStaticBuffCallback(ulong hashId, Action<NonStaticBuffData> addCallback,
            Action<HashSet<uint>> removeCallback)
        {
            // A second registration under the same hashId is ignored, and the first callbacks are
            // kept.
            if (!_nonStaticBuffCallbackDict.ContainsKey(hashId))
            {
                _nonStaticBuffCallbackDict.Add(hashId, new NonStaticBuffCallback()
                {
                    Add = addCallback,
                    Remove = removeCallback
                });
            }
        }

        // 解绑非静态增益回调
        public void UnregisterNonStaticBuffCallback(ulong hashId)
        {
            // Removing an unknown hashId does nothing.
            _nonStaticBuffCallbackDict.Remove(hashId);
        }

        //---------------- 注册非静态增益回调 ~   end ------------------------------

        //~start---------------- 计算组合逻辑相关的功能代码 ~ start ------------------------------

        //--观察组与观察组之间的关系依赖交错

        // 添加非静态增益的情况
        // A.AddNonStaticBuff(B)
        // 1、无条件的 A 添加B记录,添加的时候只会存在单次增益（这个只会执行一次）
        // 2、遍历所有订阅A对象的对象 C 添加B记录

        //最开始挂载的buff
        // A 给A的根节点挂载A.BuffGroup GroupAddNonStaticBuff 方法
        // 然后调用了A.BuffGroup的AddNonStaticBuff方法执行 A的回调方法
        // 最后执行了遍历在A中进行了订阅的其他对象的回调方法


        // 增加非静态增益
        // 增加注册在当前组中的非静态增益
        // 增加观察groups 中的非静态增益
        private void GroupAddNonStaticBuff(NonStaticBuffData nonStaticBuffData)
        {
            //先把当前组的非静态buff数据加上
            AddNonStaticBuff(nonStaticBuffData);

            //然后把监视此Group的其他Group的buff数据加上（大概就是这样）
            foreach (var observeGroup in _beObservedGroups)
            {
                // _beObservedGroups holds every transitive observer, so each one receives the buff
                // once without further recursion.
                observeGroup.AddNonStaticBuff(nonStaticBuffData);
            }
        }

        // 移除非静态增益
        // 移除注册在当前组中的非静态增益
        // 移除所有观察了当前组的对象的非静态的增益
        private void GroupRemoveNonStaticBuff(uint buffId)
        {
            RemoveNonStaticBuff(buffId);

            foreach (var observeGroup in _beObservedGroups)
            {
                observeGroup.RemoveNonStaticBuff(buffId);
            }
        }

        // 添加非静态增益
        // 遍历执行注册过的回调
        private void AddNonStaticBuff(NonStaticBuffData nonStaticBuffData)
        {
            foreach (var callback in _nonStaticBuffCallbackDict)
            {
                callback.Value.Add(nonStaticBuffData);
            }
        }

        // 移除非静态增益
        // 执行所有注册的移除回调
        private void RemoveNonStaticBuff(uint buffId)
        {
            // Skipped when no callbacks are registered. Callbacks receive the reused
            // _nonStaticBuffDataTempSet holding only buffId, so its contents are valid only during
            // the call.
            if (_nonStaticBuffCallbackDict.Count > 0)
            {
                _nonStaticBuffDataTempSet.Clear();
                _nonStaticBuffDataTempSet.Add(buffId);
                foreach (var callback in _nonStaticBuffCallbackDict)
                {
                    callback.Value.Remove(_nonStaticBuffDataTempSet);
                }
            }
        }

        //--------计算组合逻辑相关的功能代码 ~ end ------------------------------

        //--------查询相关的功能代码 ~ start ------------------------------

        // 组中是否包含属性
        // 监视所有组中是否包含属性
        public bool GroupContainsAttribute(Main_TableDefine.AttributeType attrType)
        {
            if (ContainsAttribute(attrType))
            {
                return true;
            }

            // _observeGroups is already flattened, so checking each group's own containers covers
            // the indirect ones.
            foreach (var observeGroup in _observeGroups)
            {
                if (observeGroup.ContainsAttribute(attrType))
                {
                    return true;
                }
            }

            return false;
        }

        // 自己的组中是否包含属性
        private bool ContainsAttribute(Main_TableDefine.AttributeType attrType)
        {
            foreach (var refContainer in _refContainers)
            {
                if (refContainer.Value.ContainsAttribute(attrType))
                {
                    return true;
                }
            }

            return false;
        }

        // 获取此Group监视的Group增益的属性增量部分
        // 获取本身属性增量
        // 获取监视的Group增益属性增量
        public FastCacheBuff GetGroupFastCacheBuff()
        {
            // Returns the shared _fastCache, rebuilt from zero on each call, so callers must copy
            // any values they need past the next call.
            _fastCache.Clear();
            GetFastCacheBuff(_fastCache);
            foreach (var group in _observeGroups)
            {
                group.GetFastCacheBuff(_fastCache);
            }

            return _fastCache;
        }

        // 获取属性增量部分数据
        private void GetFastCacheBuff(FastCacheBuff fastCache)
        {
            foreach (var container in _refContainers)
            {
                // + adds into fastCache's own object, so the caller's cache accumulates even
                // though the parameter is reassigned.
                fastCache += container.Value.GetFastCache();
            }
        }

        // 获取组合属性
        // 获取容器中的组合属性
        // 获取观察组的属性
        // 获取容器非叠加属性
        // 获取观察组非叠加属性
        // 获取非叠加属性
        public float GetAttr(Main_TableDefine.AttributeType attrType)
        {
            // The result is the stacking sum over this group and every observed group, plus each
            // value left in _nonStackBuffStatus after all containers wrote into it. For example,
            // own stack 10, observed stack 5 and entries {7: 3, 9: 2} give 20.
            var attr = GetStackAttr(attrType);

            // Scratch dictionary, emptied on each call.
            _nonStackBuffStatus.Clear();
            GetNonStackDict(attrType, _nonStackBuffStatus);
            foreach (var group in _observeGroups)
            {
                // The observed set is already flattened, so each observed group adds only the
                // stacking values of its own containers.
                attr += group.GetStackAttr(attrType);
                group.GetGroupNonStackDict(attrType, _nonStackBuffStatus);
            }

            foreach (var value in _nonStackBuffStatus.Values)
            {
                attr += value;
            }

            return attr;
        }

        public float GetGroupStackAttr(Main_TableDefine.AttributeType attrType)
        {
            // Same stacking sum as GetAttr, without the non-stacking part.
            var attr = GetStackAttr(attrType);
            foreach (var group in _observeGroups)
            {
                attr += group.GetStackAttr(attrType);
            }

            return attr;
        }

        public void GetGroupNonStackDict(Main_TableDefine.AttributeType attrType, Dictionary<uint, float> dict)
        {
            GetNonStackDict(attrType, dict);

            foreach (var group in _observeGroups)
            {
                group.GetNonStackDict(attrType, dict);
            }
        }

        private float GetStackAttr(Main_TableDefine.AttributeType attrType)
        {
            float attr = 0;
            foreach (var container in _refContainers)
            {
                attr += container.Value.GetStackAttr(attrType);
            }

            return attr;
        }

        private void GetNonStackDict(Main_TableDefine.AttributeType attrType, Dictionary<uint, float> dict)
        {
            foreach (var container in _refContainers)
            {
                container.Value.GetNonStackDict(attrType, dict);
            }
        }


        //获取自己容器非静态增益数据
        //遍历监视的组合的非静态增益数据
        public List<NonStaticBuffData> GetAllGroupNonStaticBuffs()
        {
            // Returns the shared list, which GetGroupNonStaticBuffs also clears, so the next call
            // of either overwrites it.
            _nonStaticBuffDataTempList.Clear();
            GetAllNonStaticBuffs(_nonStaticBuffDataTempList);
            foreach (var group in _observeGroups)
            {
                group.GetAllNonStaticBuffs(_nonStaticBuffDataTempList);
            }

            return _nonStaticBuffDataTempList;
        }

        private HashSet<uint> GetAllGroupNonStaticBuffSet()
        {
            // Shares _nonStaticBuffDataTempSet with RemoveNonStaticBuff, so a removal on this same
            // group clears the set while it is being read.
            _nonStaticBuffDataTempSet.Clear();
            GetAllNonStaticBuffs(_nonStaticBuffDataTempSet);
            foreach (var group in _observeGroups)
            {
                group.GetAllNonStaticBuffs(_nonStaticBuffDataTempSet);
            }

            return _nonStaticBuffDataTempSet;
        }

        // 获取容器非静态Buff数据
        [IFix.Core.IDTag(0)]
        void GetAllNonStaticBuffs(List<NonStaticBuffData> buffList)
        {
            foreach (var container in _refContainers)
            {
                container.Value.GetNonStaticBuffs(buffList);
            }
        }

        [IFix.Core.IDTag(1)]
        void GetAllNonStaticBuffs(HashSet<uint> buffSet)
        {
            foreach (var container in _refContainers)
            {
                container.Value.GetNonStaticBuffs(buffSet);
            }
        }

        //获取容器非静态增益数据
        public List<NonStaticBuffData> GetGroupNonStaticBuffs()
        {
            _nonStaticBuffDataTempList.Clear();
            GetAllNonStaticBuffs(_nonStaticBuffDataTempList);
            return _nonStaticBuffDataTempList;
        }

        //获取所有非静态增益的id，有包含监视组的Id
        public void GetAllBuffId(HashSet<uint> buffIds)
        {
            InnerGetAllBuffId(buffIds);

            foreach (var group in _observeGroups)
            {
                // Calls the public recursive method, so nested groups already present in the
                // flattened set are visited again; the HashSet keeps each id once.
                group.GetAllBuffId(buffIds);
            }
        }

        //获取容器非静态增益Id
        private void InnerGetAllBuffId(HashSet<uint> buffIds)
        {
            foreach (var container in _refContainers.Values)
            {
                container.GetBuffIds(buffIds);
            }
        }

        //--------查询相关的功能代码 ~ end ------------------------------
    }
}
