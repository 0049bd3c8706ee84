/*
 * Keeps one avatar for each scene root, keyed by the root transform's instance id, and spreads the
 * per-frame work across frames. GetAvatarObject hands out an avatar from a type-keyed pool, or
 * makes a new one, and adds its content node to _avatarContents. AddUpdate then appends that
 * avatar's controllers to _controllerLinkList. Each LateUpdate first picks a controller budget
 * from the current fps. It then pushes the simple-mode flag to each content within a 50 ms budget,
 * and finally updates controllers up to that budget. Both walks keep a resume node so the next
 * frame continues where this one stopped. Content nodes, controller nodes and node lists are all
 * pooled. A root that no longer exists gets its content and controller nodes removed in one sweep.
 */
using System.Collections.Generic;
using System.Diagnostics;
using MainScript.UIFramework;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// Value stored in each content list node; reused nodes get a whole new value rather than
    /// having fields changed in place.
    /// </summary>
    public struct AvatarContent
    {
        public int RootInstanceId;
        public BaseAvatarObjectData Data;
        public BaseAvatar Avatar;

        public AvatarContent(int instanceId, BaseAvatarObjectData data, BaseAvatar avatar)
        {
            RootInstanceId = instanceId;
            Data = data;
            Avatar = avatar;
        }
    }

    /// <summary>
    /// Every public entry point is static and goes through _instance, so DoSystemInit must have run
    /// before any of them is called.
    /// </summary>
    public class AvatarObjectManager : ISubClientSystem
    {
        private const float AUTO_SIMPLE_MODE_CHECK_INTERVAL = 1f;
        private const float AUTO_SIMPLE_MODE_CHECK_FRAME = 15f;
        private const int AUTO_SIMPLE_MODE_CHECK_TRIGGER_COUNT = 5;
        private static AvatarObjectManager _instance;

        #region Recycle Avatar Data
        /// <summary>
        /// Idle avatars keyed by their type's ToString() name; the getter looks up with typeof(T)
        /// and recycling stores under the runtime type, so both keys match when T is the concrete
        /// class.
        /// </summary>
        private Dictionary<string, Queue<BaseAvatar>> _typeToAvatarObjPool = new Dictionary<string, Queue<BaseAvatar>>();
        private LinkedList<AvatarContent> _avatarContents = new LinkedList<AvatarContent>();
        /// <summary>
        /// Lets an avatar be found and unlinked by root instance id without walking the list.
        /// </summary>
        private Dictionary<int, LinkedListNode<AvatarContent>> _idToAvatarContentDic = new Dictionary<int, LinkedListNode<AvatarContent>>();
        /// <summary>
        /// Detached nodes kept for reuse so adding content does not allocate a new node each time.
        /// </summary>
        private Queue<LinkedListNode<AvatarContent>> _nodeAvatarContentPool = new Queue<LinkedListNode<AvatarContent>>();
        #endregion

        //因为每次处理的节点个数会随着fps的变化而变化，需要保存上一次的updateController结束后的Node
        //为了做到帧平滑
        private LinkedList<IAvatarController> _controllerLinkList = new LinkedList<IAvatarController>();
        /// <summary>
        /// Per root id, the nodes it added to _controllerLinkList, so they can all be unlinked at
        /// once.
        /// </summary>
        private Dictionary<int, List<LinkedListNode<IAvatarController>>> _idToControllerNodeList = new Dictionary<int, List<LinkedListNode<IAvatarController>>>();

        private ObjectPool<List<LinkedListNode<IAvatarController>>> _controllerNodeListPool = new ObjectPool<List<LinkedListNode<IAvatarController>>>(
            ()=>
        {
            return new List<LinkedListNode<IAvatarController>>();
        });
        private Queue<LinkedListNode<IAvatarController>> _controllerNodePool = new Queue<LinkedListNode<IAvatarController>>();

        //避免每次处理过多，帧数消耗过大引起卡顿，自动调整处理队列的最大范围
        private int _processUpdateControlerPerFrame = 30;

        /// <summary>
        /// Reads the flag through _instance; it throws if no instance has been initialised.
        /// </summary>
        public static bool SimpleMode
        {
            get { return _instance._simpleMode; }
        }

        private float _nowSimpleModeCheckTime = 0;
        private int _nowSimpleModeTriggerCount = 0;
        private bool _simpleMode = false;
        private Stopwatch _timer = new Stopwatch();

        protected override void DoSystemInit(object initData)
        {
            _instance = this;
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
        }

        /// <summary>
        /// Contents run before controllers, so a sweep of destroyed roots in this frame also
        /// unlinks their controller nodes before they would be updated.
        /// </summary>
        private void LateUpdate()
        {
            //为了做到帧数平滑，动态调整一个最大处理的区域
            UpdateControllerProcessCount();

            UpdateAvatarContent();
            UpdateAvatarController();
        }

        /// <summary>
        /// Lower fps gets a smaller controller budget. For example, an fps of 18 fails the 10 and
        /// 15 checks and stops at 20, giving 120. Anything above 25 gets 200.
        /// </summary>
        private void UpdateControllerProcessCount()
        {
            if (FpsSystem.Fps <= 10)
            {
                _processUpdateControlerPerFrame = 50;
            }
            else if (FpsSystem.Fps <= AUTO_SIMPLE_MODE_CHECK_FRAME)
            {
                _processUpdateControlerPerFrame = 80;
            }
            else if (FpsSystem.Fps <= 20)
            {
                _processUpdateControlerPerFrame = 120;
            }
            else if (FpsSystem.Fps <= 25)
            {
                _processUpdateControlerPerFrame = 180;
            }
            else
            {
                _processUpdateControlerPerFrame = 200;
            }
        }

        #region Simple Mode
        public static void SetSimpleModeActive(bool active)
        {
            _instance.DoSetSimpleModeActive(active);
        }

        /// <summary>
        /// Setting the same value again does nothing, so the lobby window is only told when the
        /// value actually changes.
        /// </summary>
        private void DoSetSimpleModeActive(bool active)
        {
            if (_simpleMode == active)
            {
                return;
            }

            _simpleMode = active;
            OnSimpleModeChanged();
        }

        private void OnSimpleModeChanged()
        {
            // Existing avatars pick up the new value gradually through UpdateAvatarContent; only
            // new avatars get it at once in DoGetAvatarObject.
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.SimpleModeChanged, _simpleMode);
        }
        #endregion

        #region UpdateAvatarContent
        /// <summary>
        /// Where the next UpdateAvatarContent starts; null means start from the head of the list.
        /// </summary>
        private LinkedListNode<AvatarContent> _resumeAvatarContentNode;

        /// <summary>
        /// Walks the contents and applies the current simple-mode flag to each. If 50 ms pass, it
        /// saves the next node and returns so the next frame continues from there.
        /// </summary>
        private void UpdateAvatarContent()
        {
            LinkedListNode<AvatarContent> node;
            if (_resumeAvatarContentNode != null)
            {
                node = _resumeAvatarContentNode;
                _resumeAvatarContentNode = null;
            }
            else
            {
                node = _avatarContents.First;
            }

            _timer.Reset();
            _timer.Start();
            while (node != null)
            {
                // One missing root triggers a full sweep and ends the walk for this frame. The
                // sweep clears the resume node, so the next frame starts again from the head.
                if (!node.Value.Data.RootIsExist)
                {
                    CheckAndRemoveAllNullAvatarContentNode();
                    break;
                }

                node.Value.Data.SetSimpleMode(_simpleMode);

                node = node.Next;

                // The check comes after advancing, so at least one node is handled per call. When
                // the last node finishes over budget, the saved node is null and the next frame
                // restarts from the head.
                if (_timer.ElapsedMilliseconds > 50)
                {
                    _resumeAvatarContentNode = node;
                    return;
                }
            }
        }

        //说明已经有unit销毁了
        private HashSet<int> _tempRemoveAvatarContentSet = new HashSet<int>();
        /// <summary>
        /// Sweeps the whole list for roots that no longer exist. It unlinks and pools their nodes,
        /// then recycles each avatar, drops its id and unlinks its controllers. Ids are gathered
        /// first so the list is not changed while id lookups and recycling happen.
        /// </summary>
        public void CheckAndRemoveAllNullAvatarContentNode()
        {
            _tempRemoveAvatarContentSet.Clear();
            // Any saved position may point at a node about to be removed, so the next walk starts
            // from the head.
            _resumeAvatarContentNode = null;
            var NextNode = _avatarContents.First;
            while (NextNode != null)
            {
                var tempNextNode = NextNode.Next;//防止当前节点被销毁之后得不到下一个节点
                if (!NextNode.Value.Data.RootIsExist)
                {
                    var nowContent = NextNode.Value;
                    _tempRemoveAvatarContentSet.Add(nowContent.RootInstanceId);
                    _avatarContents.Remove(NextNode);
                    _nodeAvatarContentPool.Enqueue(NextNode);
                }

                NextNode = tempNextNode;
            }

            foreach (var id in _tempRemoveAvatarContentSet)
            {
                //这里就已经退出了Avatar了，之后就不会调用Avatar的ExitAction了
                RecycleAvatarObject(_idToAvatarContentDic[id].Value.Avatar);
                _idToAvatarContentDic.Remove(id);
                RemoveControllerNodes(id);
            }
        }

        /// <summary>
        /// Unlinks every controller node that was registered for the id and pools those nodes and
        /// their list. An id with nothing registered is ignored.
        /// </summary>
        private void RemoveControllerNodes(int instanceId)
        {
            List<LinkedListNode<IAvatarController>> nodeList;
            if (!_idToControllerNodeList.TryGetValue(instanceId, out nodeList))
            {
                return;
            }

            for (int i = 0; i < nodeList.Count; i++)
            {
                var nowController = nodeList[i];
                // Moves the controller walk's saved position past a node being removed so the next
                // walk does not start from a detached node.
                if (_resumeControllerNode == nowController)
                {
                    _resumeControllerNode = nowController.Next;
                }

                _controllerLinkList.Remove(nowController);
                _controllerNodePool.Enqueue(nowController);
            }

            nodeList.Clear();
            _controllerNodeListPool.Return(nodeList);
            _idToControllerNodeList.Remove(instanceId);
        }
        #endregion

        #region GetAvatarObject
        public static T GetAvatarObject<T>(BaseAvatarObjectData avatarObjectData) where T : BaseAvatar, new()
        {
            return _instance.DoGetAvatarObject<T>(avatarObjectData);
        }

        /// <summary>
        /// Returns null when the data or its root is missing. A root that already has an avatar
        /// gets that avatar re-initialised with the new data instead of a second one.
        /// </summary>
        private T DoGetAvatarObject<T>(BaseAvatarObjectData avatarObjectData) where T : BaseAvatar, new()
        {
            if (avatarObjectData == null)
            {
                return null;
            }

            if (!avatarObjectData.RootIsExist)
            {
                return null;
            }

            T result = null;
            int instanceId = avatarObjectData.RootTransform.GetInstanceID();
            //如果有Avatar，并且类型和之前的类型不同，不知道怎么处理
            if (_idToAvatarContentDic.ContainsKey(instanceId))
            {
                result = _idToAvatarContentDic[instanceId].Value.Avatar as T;
                result.Init(avatarObjectData);
                return result;
            }

            string key = typeof(T).ToString();
            if (_typeToAvatarObjPool.ContainsKey(key) && _typeToAvatarObjPool[key].Count > 0)
            {
                result = _typeToAvatarObjPool[key].Dequeue() as T;
            }
            else
            {
                // Only new avatars build their controllers; pooled ones keep the controllers they
                // already had.
                result = new T();
                result.InitController();
            }

            // Sets simple mode before Init so the new avatar starts in the current mode.
            avatarObjectData.SetSimpleMode(_simpleMode);
            result.Init(avatarObjectData);
            LinkedListNode<AvatarContent> nowAvatarContentNode;
            if (_nodeAvatarContentPool.Count > 0)
            {
                nowAvatarContentNode = _nodeAvatarContentPool.Dequeue();
                nowAvatarContentNode.Value = new AvatarContent(instanceId, avatarObjectData, result);
                _avatarContents.AddLast(nowAvatarContentNode);
            }
            else
            {
                nowAvatarContentNode = _avatarContents.AddLast(new AvatarContent(instanceId, avatarObjectData, result));
            }

            _idToAvatarContentDic.Add(instanceId, nowAvatarContentNode);
            return result;
        }

        public static void RecycleAvatarObject(BaseAvatarObjectData avatarObjectData)
        {
            _instance.DoRecycleAvatarObject(avatarObjectData);
        }
        #region Patch - 2018.9.10
        /// <summary>
        /// Ignores data whose root is gone or was never registered; a missing root is left to the
        /// sweep in CheckAndRemoveAllNullAvatarContentNode. Controller nodes are not touched here;
        /// that is RemoveUpdate's job.
        /// </summary>
        private void DoRecycleAvatarObject(BaseAvatarObjectData avatarObjectData)
        {
            if (avatarObjectData == null)
            {
                return;
            }

            if (!avatarObjectData.RootIsExist)
            {
                return;
            }

            int instanceId = avatarObjectData.RootTransform.GetInstanceID();
            LinkedListNode<AvatarContent> avatarContentNode;
            if (!_idToAvatarContentDic.TryGetValue(instanceId, out avatarContentNode))
            {
                return;
            }

            // The resume node is compared by data, and moved past the node being removed so the
            // next walk does not start from a detached node.
            if (_resumeAvatarContentNode != null && _resumeAvatarContentNode.Value.Data == avatarContentNode.Value.Data)
            {
                _resumeAvatarContentNode = avatarContentNode.Next;
            }

            _idToAvatarContentDic.Remove(instanceId);
            _avatarContents.Remove(avatarContentNode);
            _nodeAvatarContentPool.Enqueue(avatarContentNode);

            var nowAvatar = avatarContentNode.Value.Avatar;
            RecycleAvatarObject(nowAvatar);
        }
        #endregion

        /// <summary>
        /// Calls Recycle on the avatar before it enters the pool, creating the pool queue for its
        /// type on first use.
        /// </summary>
        private void RecycleAvatarObject(BaseAvatar avatar)
        {
            avatar.Recycle();

            var key = avatar.GetType().ToString();
            if (!_typeToAvatarObjPool.ContainsKey(key))
            {
                _typeToAvatarObjPool.Add(key, new Queue<BaseAvatar>());
            }

            _typeToAvatarObjPool[key].Enqueue(avatar);
        }
        #endregion

        #region UpdateAvatarController
        /// <summary>
        /// Where the next UpdateAvatarController starts; null means start from the head.
        /// </summary>
        private LinkedListNode<IAvatarController> _resumeControllerNode;

        /// <summary>
        /// Updates at most _processUpdateControlerPerFrame controllers per frame, then resumes from
        /// there. With 450 controllers and a budget of 200, frames update 1–200, 201–400 and
        /// 401–450, and the fourth frame starts again from the head.
        /// </summary>
        private void UpdateAvatarController()
        {
            LinkedListNode<IAvatarController> node;
            if (_resumeControllerNode != null)
            {
                node = _resumeControllerNode;
                _resumeControllerNode = null;
            }
            else
            {
                node = _controllerLinkList.First;
            }

            int checkCount = 0;
            while (node != null)
            {
                // Null controllers still use up a unit of the budget.
                if (node.Value != null)
                {
                    node.Value.DoUpdate();
                }

                node = node.Next;
                checkCount++;

                if (checkCount >= _processUpdateControlerPerFrame)
                {
                    _resumeControllerNode = node;
                    break;
                }
            }
        }
        #endregion

        #region AddUpdate And RemoveUpdate
        public static void AddUpdate(BaseAvatarObjectData avatarObjectData)
        {
            _instance.DoAddUpdate(avatarObjectData);
        }

        /// <summary>
        /// Only works for a root that already got its avatar from GetAvatarObject. A second call
        /// for the same root is ignored, so controllers are never linked twice. New nodes go to the
        /// tail and are reached in the current cycle.
        /// </summary>
        private void DoAddUpdate(BaseAvatarObjectData avatarObjectData)
        {
            if (avatarObjectData == null)
            {
                return;
            }

            if (!avatarObjectData.RootIsExist)
            {
                return;
            }

            int instanceId = avatarObjectData.RootTransform.GetInstanceID();
            LinkedListNode<AvatarContent> avatarContentNode;
            if (!_idToAvatarContentDic.TryGetValue(instanceId, out avatarContentNode))
            {
                return;
            }

            if (_idToControllerNodeList.ContainsKey(instanceId))
            {
                return;
            }

            _idToControllerNodeList.Add(instanceId, _controllerNodeListPool.Get());
            var controllerList = avatarContentNode.Value.Avatar.ControllerList;
            for (int index = 0; index < controllerList.Count; index++)
            {
                var nowController = controllerList[index];
                LinkedListNode<IAvatarController> nowNode;
                if (_controllerNodePool.Count > 0)
                {
                    nowNode = _controllerNodePool.Dequeue();
                    nowNode.Value = nowController;
                    _controllerLinkList.AddLast(nowNode);
                }
                else
                {
                    nowNode = _controllerLinkList.AddLast(nowController);
                }

                _idToControllerNodeList[instanceId].Add(nowNode);
            }
        }

        public static void RemoveUpdate(BaseAvatarObjectData avatarObjectData)
        {
            _instance.DoRemoveUpdate(avatarObjectData);
        }

        /// <summary>
        /// Does nothing when the root is gone; in that case the controller nodes are removed by the
        /// sweep instead.
        /// </summary>
        private void DoRemoveUpdate(BaseAvatarObjectData avatarObjectData)
        {
            if (avatarObjectData == null)
            {
                return;
            }

            if (!avatarObjectData.RootIsExist)
            {
                return;
            }

            RemoveControllerNodes(avatarObjectData.RootTransform.GetInstanceID());
        }
        #endregion
    }
}
