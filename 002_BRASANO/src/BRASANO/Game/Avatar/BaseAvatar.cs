/*
 * Base for avatars that drive one or more IAvatarController instances from a BaseAvatarObjectData.
 * A subclass fills _controllerList in InitControllerList, InitController then hands each
 * controller this object as its manager, and Init binds the data, registers for its notifications
 * and runs DoInit. Controllers report back through CheckAllControllerCreated and
 * CheckAllControllerArrived. Once every controller is created, the data joins AvatarObjectManager
 * updates. Once all have arrived, a Move state switches to Idle. Recycle releases the units and
 * detaches from the data.
 */
using System.Collections.Generic;

namespace BRASANO.Game.Avatar
{
    public abstract class BaseAvatar<T> : BaseAvatar where T : BaseAvatarObjectData
    {
        /// <summary>
        /// Typed view of _data. `as` yields null before Init or when _data is not a T, so it is
        /// only usable from DoInit and the later hooks.
        /// </summary>
        protected T AvatarData => _data as T;
    }

    public abstract class BaseAvatar : IAvatarObjectDataNotifyTarget, IAvatarControllerManager
    {
        /// <summary>
        /// Set by Init and cleared by Recycle. Null means the avatar is unbound, and Recycle and
        /// CheckAllControllerArrived then return early.
        /// </summary>
        protected BaseAvatarObjectData _data;
        protected List<IAvatarController> _controllerList = new List<IAvatarController>();
        public List<IAvatarController> ControllerList => _controllerList;

        /// <summary>
        /// 初始化Controller
        /// </summary>
        public void InitController()
        {
            // The list is filled before managers are set. Each call appends the controllers again,
            // so a second call leaves duplicates in the list.
            InitControllerList();
            SetAllControllerManager();
        }

        private void SetAllControllerManager()
        {
            var controllerCount = _controllerList.Count;
            // With no controllers, nothing gets a manager and only a warning is logged.
            if (controllerCount <= 0)
            {
                CommonUtility.Debug.LogWarning("BaseAvatar SetAllControllerManager Warning! controllerList is empty, please add controller", null);
                return;
            }
            for (int i = 0; i < controllerCount; ++i)
            {
                _controllerList[i].SetAvatarManager(this);
            }
        }

        /// <summary>
        /// 具体初始化实现
        /// </summary>
        protected abstract void InitControllerList();
        protected abstract void DoInit();

        /// <summary>
        /// 外部数据回调时，优先调用的
        /// </summary>
        /// <param name="data"></param>
        public void Init(BaseAvatarObjectData data)
        {
            // A null argument keeps any previously bound data.
            if (data == null)
            {
                return;
            }
            _data = data;
            // Init with new data registers here without unregistering from earlier data.
            _data.AddNotifyTarget(this);
            DoInit();
        }

        public void Recycle()
        {
            if (_data == null)
            {
                return;
            }
            // ReleaseUnit runs while _data is still set because it passes _data to
            // AvatarObjectManager.RemoveUpdate, so the data is dropped last. RemoveAllNotifyTarget
            // clears every target on the data, not just this avatar.
            ReleaseUnit();
            _data.RemoveAllNotifyTarget();
            _data = null;
        }
        void IAvatarObjectDataNotifyTarget.Notify(AvatarObjectDataNotifyType notifyType)
        {
            // A Model notification first reloads unit names through HandleModelChanged. Every
            // notification type, Model included, then reaches NotifyAvatarObject.
            if (notifyType == AvatarObjectDataNotifyType.Model)
            {
                HandleModelChanged(_data.AvatarModel);
            }
            NotifyAvatarObject(notifyType);
        }

        protected virtual void NotifyAvatarObject(AvatarObjectDataNotifyType notifyType)
        {

        }

        /// <summary>
        /// 具体处理内容
        /// </summary>
        /// <param name="avatarModel"></param>
        protected abstract void HandleModelChanged(IAvatarModel avatarModel);

        /// <summary>
        /// 可提供给外部进行处理，创建Unit资源
        /// </summary>
        public void CreateUnit()
        {
            for (int i = 0; i < _controllerList.Count; ++i)
            {
                AvatarUnitManager.AddCreateQueue(_controllerList[i]);
            }
        }

        /// <summary>
        /// 可提供给外部进行处理，移除Unit资源
        /// </summary>
        public void ReleaseUnit()
        {
            // Pending creates are withdrawn before the subclass frees its units, and the data
            // leaves the AvatarObjectManager update last.
            for (int i = 0; i < _controllerList.Count; ++i)
            {
                AvatarUnitManager.RemoveCreateQueue(_controllerList[i]);
            }
            DoReleaseUnit();
            AvatarObjectManager.RemoveUpdate(_data);
        }

        /// <summary>
        /// 执行具体资源回收
        /// </summary>
        protected abstract void DoReleaseUnit();

        /// <summary>
        /// 重写以完成控制器回调
        /// </summary>
        void IAvatarControllerManager.CheckAllControllerArrived()
        {
            if (_data == null)
            {
                return;
            }
            // arrivedEnd stays true only if every controller reports Arrived. An empty list counts
            // as arrived.
            bool arrivedEnd = true;
            for (int i = 0; i < _controllerList.Count; ++i)
            {
                if (!_controllerList[i].Arrived)
                {
                    arrivedEnd = false;
                }
            }

            // State.Tick() runs on every call, arrived or not. Only a Move result with all
            // controllers arrived switches to Idle, and any other state is left alone.
            switch (_data.State.Tick())
            {
                case AvatarStateType.Move when arrivedEnd:
                    // 切换到 Idle
                    _data.SetAvatarStateTransit(AvatarStateType.Idle);
                    break;
            }
        }

        void IAvatarControllerManager.CheckAllControllerCreated()
        {
            // Returns at the first controller not yet created, so AllAvatarCreatedEnd runs only
            // once all report Created. With an empty list it runs at once.
            for (int i = 0; i < _controllerList.Count; ++i)
            {
                if (!_controllerList[i].Created)
                {
                    return;
                }
            }
            AllAvatarCreatedEnd();
        }

        private void AllAvatarCreatedEnd()
        {
            // Clears Arrived on every controller, so the Move-to-Idle check waits until the
            // controllers set it again.
            SetAllControllerArrived(false);
            // 参与 avatarObject Update
            AvatarObjectManager.AddUpdate(_data);
            SetSortingOrder();
            OnAllAvatarCreatedEnd();
        }
        private void SetAllControllerArrived(bool arrived)
        {
            for (int i = 0; i < _controllerList.Count; ++i)
            {
                _controllerList[i].SetArrived(arrived);
            }
        }
        /// <summary>
        /// 外部Avatar所有部件加载完成回调函数（提供给外部处理Avatar的一些表现逻辑）
        /// </summary>
        protected abstract void OnAllAvatarCreatedEnd();

        protected abstract void SetSortingOrder();

        /// <summary>
        /// 需要加载的Unit数量
        /// </summary>
        /// <returns></returns>
        protected abstract int GetNeedAvatarUnitCount();
    }
}
