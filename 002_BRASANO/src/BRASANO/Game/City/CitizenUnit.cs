/*
 * Drives one citizen along a randomly chosen branch of a waypoint tree built from its group data.
 * InitData builds the avatar setting and avatar data, registers the unit for avatar notifications,
 * fetches the avatar object and creates a FullPathInfo, then StartPlayAnim places the citizen at a
 * first node. OnStateChange is the step function. It is re-entered from Notify on StateTransit and
 * from the PlayAnimWithSec coroutine after a node's wait. previousNodeInfo holds the node whose
 * behaviour is still pending, and null means the next step must first move to a new node.
 */
using BRASANO.Game.Avatar;
using System.Collections;
using UnityEngine;

namespace BRASANO.Game.City
{
    /// <summary>
    /// 市民角色
    /// </summary>
    public class CitizenUnit : MonoBehaviour, IAvatarObjectDataNotifyTarget
    {
        /// <summary>
        /// Created once per component and reused across InitData calls; OnDestroy hands it back to
        /// AvatarObjectManager.
        /// </summary>
        CitizenAvatarObjectData _citizenAvatarData = new CitizenAvatarObjectData();

        BRASANO.Game.Avatar.CitizenAvatar _citizenAvatar;
        public WayPointGroupData _groupData;

        public FullPathInfo fullPath;
        /// <summary>
        /// Node whose action still has to run; null means the next OnStateChange transits to a
        /// child node first.
        /// </summary>
        PathNodeInfo previousNodeInfo;

        /// <summary>
        /// Handle of the running wait, kept so a re-init or a new node can stop the old wait before
        /// it calls OnStateChange late.
        /// </summary>
        Coroutine _playAnimWithSec;

        public BattleSetting.AvatarSetting avatarSetting;

        void Start()
        {
        }

        void OnDestroy()
        {
            AvatarObjectManager.RecycleAvatarObject(_citizenAvatarData);
            _citizenAvatar = null;
        }

        public void InitData(WayPointGroupData groupData)
        {
            _groupData = groupData;

            InitAvatarSetting();
            _citizenAvatarData.Init(this);
            _citizenAvatarData.AddNotifyTarget(this);
            _citizenAvatar = AvatarObjectManager.GetAvatarObject<CitizenAvatar>(_citizenAvatarData);

            previousNodeInfo = null;

            // Stops a wait left from an earlier InitData so it cannot advance the new path.
            if (_playAnimWithSec != null)
            {
                StopCoroutine(_playAnimWithSec);
            }
            _playAnimWithSec = null;

            // A new path restarts at its root node.
            fullPath = new FullPathInfo(groupData);

            StartPlayAnim();
        }

        private void InitAvatarSetting()
        {
            avatarSetting = new BattleSetting.AvatarSetting()
            {
                Sprite_Name = _groupData.useCitizenName,
                Sprite_Scale = _groupData.sprite_Scale,
                AnimationRate_Idle = _groupData.animationRate_Idle,
                AnimationRate_Attack = _groupData.animationRate_Attack,
                AnimationRate_Move = _groupData.animationRate_Move,
                AnimationRate_Death = _groupData.animationRate_Death
            };
        }

        public void StartPlayAnim()
        {
            previousNodeInfo = null;
            //轉移至下個Node(若無，則會回傳目前Node)
            fullPath.TransitNodeByRand();
            previousNodeInfo = fullPath.GetNowNodeInfo();

            // The first node is a placement point: the citizen jumps there and takes its eulerY,
            // then OnStateChange decides what happens at it.
            transform.position = previousNodeInfo.position;
            _citizenAvatarData.SetRotation(previousNodeInfo.eulerY);

            _citizenAvatar.ReleaseUnit();
            _citizenAvatar.CreateUnit();
            _citizenAvatarData.SetSortingOrder(previousNodeInfo.sortingOrder);
            OnStateChange();
        }

        #region 狀態切換
        void OnStateChange()
        {
            //路徑已結束，播放行為後直接等結束
            if (fullPath.EndCheck())
            {
                // At a leaf the node's own state is set with no wait and no further step. E.g.
                // start→A(Move)→B(Idle, staySeconds 2): when the move to B ends, processNode is B
                // with no children, so B's Idle is set and staySeconds is not used. A null node
                // falls back to Idle.
                if (previousNodeInfo == null)
                {
                    _citizenAvatarData.SetAvatarState(AvatarStateType.Idle);
                }
                else
                {
                    _citizenAvatarData.SetAvatarState(previousNodeInfo.avatarState);
                }
                return;
            }

            // Moves to a random child and sends the avatar moving to it; the next StateTransit
            // notification re-enters with that node pending.
            if (previousNodeInfo == null)
            {   
                //轉移至下個Node(若無，則會回傳目前Node)
                fullPath.TransitNodeByRand();
                previousNodeInfo = fullPath.GetNowNodeInfo();
                _citizenAvatarData.SetSortingOrder(previousNodeInfo.sortingOrder);
                //直接設定不等結束
                _citizenAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Move, previousNodeInfo.position);
                transform.position = previousNodeInfo.position;
            }
            else if (previousNodeInfo.avatarState == AvatarStateType.Move)
            {
                previousNodeInfo = null;
                OnStateChange();
            }
            else
            {
                // StartCoroutine fails on an inactive object, so the step stops here and
                // previousNodeInfo stays set for a later call.
                if (gameObject.activeInHierarchy == false)
                {
                    return;
                }
                if (_playAnimWithSec != null)
                {
                    StopCoroutine(_playAnimWithSec);
                }
                var coroutine = PlayAnimWithSec(previousNodeInfo);
                // Cleared before starting so that the OnStateChange at the end of the wait
                // transits to the next node.
                previousNodeInfo = null;
                _playAnimWithSec = StartCoroutine(coroutine);
            }
        }

        /// <summary>
        /// Runs one node's action: sets its state and optional facing, waits staySeconds, then
        /// steps on unless IsStayPlayAnim is set, in which case the citizen stays at that node.
        /// </summary>
        IEnumerator PlayAnimWithSec(PathNodeInfo nodeInfo)
        {
            //播放動畫
            _citizenAvatarData.SetAvatarState(nodeInfo.avatarState);
            if (nodeInfo.IsSetRotate)
            {
                _citizenAvatarData.SetRotation(nodeInfo.eulerY);
            }

            //等待時間
            yield return new WaitForSeconds(nodeInfo.staySeconds);
            //若不持續播動畫，切狀態
            if (nodeInfo.IsStayPlayAnim == false)
            {
                OnStateChange();
            }
        }
        #endregion

        #region 通知事件
        public void Notify(AvatarObjectDataNotifyType notifyType)
        {
            // Only StateTransit advances the path; other notification types are ignored.
            if (notifyType == AvatarObjectDataNotifyType.StateTransit)
            {
                OnStateChange();
            }
        }
        #endregion
    }
}
