/*
 * Holds the display data for one map avatar: its model, root transform, relation and colour, head
 * counts, target position and a timed turn between two rotations. Renderers register through
 * AddNotifyTarget. Most setters store a value and then call Notify with a type that names what
 * changed. Each subclass Init copies a unit's data straight into the properties. In those Init
 * methods only SetModel raises a notification. CurrentRotation is worked out each time it is read,
 * from Time.time and the start and end rotations that SetTargetPosition records.
 */
using GameEngine.Data.Client;
using GameMap.Runtime;
using BRASANO.Framework.Utility;
using BRASANO.Game.City;
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// Avatar单位资料基类。
    /// </summary>
    public abstract class BaseAvatarObjectData
    {
        /// <summary>
        /// 移动速度差异(1以上现在,1以下骑兵)。
        /// </summary>
        public float AvatarSpacingFactor { get; protected set; } = 1f;

        /// <summary>
        /// Subclass Init methods bind this to the unit's own UpdateAvatarPos; nothing in this class
        /// invokes it.
        /// </summary>
        public System.Action<Vector3, string> UpdateAvatarPos;

        /// <summary>
        /// 状态。
        /// </summary>
        public FiniteState<AvatarStateType> State { get; protected set; } = new FiniteState<AvatarStateType>(AvatarStateType.Idle);

        /// <summary>
        /// AddNotifyTarget adds each target at most once, and Notify calls them in the order they
        /// were added.
        /// </summary>
        private List<IAvatarObjectDataNotifyTarget> _notifyList = new List<IAvatarObjectDataNotifyTarget>();

        /// <summary>
        /// 根物件位置。
        /// </summary>
        public Transform RootTransform { get; protected set; }

        /// <summary>
        /// 势力。
        /// </summary>
        public UnitRelationType RelationType { get; protected set; }
        /// <summary>
        /// 势力色。
        /// </summary>
        public Color RelationColor { get; protected set; }

        /// <summary>
        /// 玩家最大上限兵力人数。
        /// </summary>
        public int SoldierMax { get; protected set; }
        /// <summary>
        /// 玩家当前兵力人数。
        /// </summary>
        public int AliveCount { get; protected set; }

        /// <summary>
        /// 头像在水上？
        /// </summary>
        public bool IsBoat { get; protected set; }

        /// <summary>
        /// 目标位置。
        /// </summary>
        public Vector3 TargetPosition { get; protected set; }
        /// <summary>
        /// 方向(正規化)。
        /// </summary>
        public Vector3 DirectionNormalized { get; protected set; }

        /// <summary>
        /// 开始旋转时间(秒)。
        /// </summary>
        public float StartRotationTime { get; protected set; }
        /// <summary>
        /// 开始旋转。
        /// </summary>
        public Quaternion StartRotation { get; protected set; }
        /// <summary>
        /// 结束旋转。
        /// </summary>
        public Quaternion EndRotation { get; protected set; }

        /// <summary>
        /// 缩放比。
        /// </summary>
        public float Scale { get; protected set; }

        /// <summary>
        /// Avatar模型定义。
        /// </summary>
        public IAvatarModel AvatarModel { get; protected set; }

        /// <summary>
        /// 简易显示？
        /// </summary>
        public bool OriginalSimpleMode { get; protected set; }



        /// <summary>
        /// When true, SimpleMode reports false whatever OriginalSimpleMode holds.
        /// </summary>
        public bool IgnoreSimpleMode { get; protected set; }

        /// <summary>
        /// 根物件是否已经存在？
        /// </summary>
        public bool RootIsExist => RootTransform != null;
        /// <summary>
        /// 是否开启简易模式？
        /// </summary>
        public bool SimpleMode
        {
            get
            {
                if (IgnoreSimpleMode)
                {
                    return false;
                }

                return OriginalSimpleMode;
            }
        }

        /// <summary>
        /// 现在面对的角度。
        /// </summary>
        public float RotationY => CurrentRotation.eulerAngles.y;

        /// <summary>
        /// 现在实际旋转。
        /// </summary>
        public virtual Quaternion CurrentRotation
        {
            get
            {
                // A turn under 0.1 degree counts as finished; this also keeps the Slerp fraction
                // below from dividing by a near-zero angle.
                if (Quaternion.Angle(StartRotation, EndRotation) < 0.1f)
                {
                    return EndRotation;
                }

                float speed = RotateSpeed;
                // RotateSpeed is in degrees per second, so angle is the number of degrees turned
                // since StartRotationTime. For example, a 90 degree turn at 240 after 0.2 s gives
                // 48 / 90 ≈ 0.53. Quaternion.Slerp clamps its fraction, so from 0.375 s on the
                // result stays at EndRotation.
                float angle = (Time.time - StartRotationTime) * speed;

                return Quaternion.Slerp(StartRotation, EndRotation, angle / Quaternion.Angle(StartRotation, EndRotation));
            }
        }

        /// <summary>
        /// Default turn rate of 240 degrees per second, used by CurrentRotation.
        /// </summary>
        public virtual float RotateSpeed { get => 240f; }

        /// <summary>
        /// Returns 0 in the base class; subclasses override it.
        /// </summary>
        public virtual float GetSpeed(float distanceSqr)
        {
            return 0;
        }

        public virtual float GetGroupSpeed(FormatProfile formateProfile, AvatarFormatData avatarFormat)
        {
            return 0;
        }

        public void AddNotifyTarget(IAvatarObjectDataNotifyTarget avatarObjectDataNotify)
        {
            if (_notifyList.Contains(avatarObjectDataNotify))
            {
                return;
            }

            _notifyList.Add(avatarObjectDataNotify);
        }
        /// <summary>
        /// Targets cannot be removed one at a time; this clears every registration.
        /// </summary>
        public void RemoveAllNotifyTarget()
        {
            _notifyList.Clear();
        }

        protected void Notify(AvatarObjectDataNotifyType notifyType)
        {
            for (int i = 0; i < _notifyList.Count; ++i)
            {
                _notifyList[i].Notify(notifyType);
            }
        }

        public void SetModel(IAvatarModel avatarModel)
        {
            AvatarModel = avatarModel;
            Notify(AvatarObjectDataNotifyType.Model);
        }

        /// <summary>
        /// Unlike the other setters, this raises no notification.
        /// </summary>
        public void SetIsBoat(bool isBoat)
        {
            IsBoat = isBoat;
        }

        /// <summary>
        /// Ignores a target within about 0.316 units (squared distance 0.1) of the current target.
        /// If the new target lies that close to the root position, it is stored but the direction,
        /// the rotation and the notification are skipped. RootTransform must already be set,
        /// because its position is read.
        /// </summary>
        public void SetTargetPosition(Vector3 targetPosition)
        {
            if ((TargetPosition - targetPosition).sqrMagnitude < 0.1f)
            {
                return;
            }

            TargetPosition = targetPosition;

            Vector3 position = RootTransform.position;

            if ((TargetPosition - position).sqrMagnitude < 0.1f)
            {
                return;
            }

            DirectionNormalized = (TargetPosition - position).normalized;
            // Reading CurrentRotation before EndRotation is replaced lets a turn that is still
            // under way go on from the angle it has reached, with no snap.
            StartRotation = CurrentRotation;
            if (DirectionNormalized != Vector3.zero)
            {
                EndRotation = Quaternion.LookRotation(DirectionNormalized);
            }

            // Restarts the turn clock so that CurrentRotation interpolates from the new
            // StartRotation.
            StartRotationTime = Time.time;

            Notify(AvatarObjectDataNotifyType.TargetPosition);
        }

        public void SetScale(float scale)
        {
            Scale = scale;
            Notify(AvatarObjectDataNotifyType.Scale);
        }

        public void SetAvatarStateAndTargetPosition(AvatarStateType state, Vector3 targetPosition)
        {
            // The state is set first, so listeners get the State notification before the
            // TargetPosition notification.
            SetAvatarState(state);
            SetTargetPosition(targetPosition);
        }

        public void SetAvatarState(AvatarStateType state)
        {
            // Calls Transit and then Tick and reports State. SetAvatarStateTransit calls only
            // Transit and reports StateTransit.
            State.Transit(state);
            State.Tick();

            Notify(AvatarObjectDataNotifyType.State);
        }

        public void SetAvatarStateTransit(AvatarStateType state)
        {
            State.Transit(state);

            Notify(AvatarObjectDataNotifyType.StateTransit);
        }

        public void SetAliveCount(int aliveCount)
        {
            AliveCount = aliveCount;
            Notify(AvatarObjectDataNotifyType.AliveCount);
        }

        //势力
        public void SetRelation(UnitRelationType relationType)
        {
            RelationType = relationType;
            // The colour comes from the battle settings, indexed by the relation's integer value.
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);

            Notify(AvatarObjectDataNotifyType.RealationType);
        }

        //简易模式
        public void SetSimpleMode(bool simpleMode)
        {
            // Setting the same value again returns early and sends no notification.
            if (OriginalSimpleMode == simpleMode)
            {
                return;
            }

            OriginalSimpleMode = simpleMode;

            Notify(AvatarObjectDataNotifyType.SimpleMode);
        }

        public abstract void Init(IUnit unit);
    }

    /// <summary>
    /// 居民Avatar模型定义。
    /// </summary>
    public struct CitizenAvatarModel : IAvatarModel
    {
        /// <summary>
        /// 模型名。
        /// </summary>
        public string CitizenModelName;

        public CitizenAvatarModel(string modelName)
        {
            CitizenModelName = modelName;
        }

    }

    /// <summary>
    /// 居民Avatar单位资料。
    /// </summary>
    public class CitizenAvatarObjectData : BaseAvatarObjectData
    {
        /// <summary>
        /// Stays 0 until Init supplies a non-zero group value. GetSpeed returns it whatever the
        /// distance.
        /// </summary>
        float _avatarMoveSpeed;
        float _avatarRotateSpeed = 240f;

        public int SortingOrder { get; private set; }

        /// <summary>
        /// 编队名。
        /// </summary>
        public string FormatName { get; private set; } = string.Empty;

        public BattleSetting.AvatarSetting CitizenAvatarSetting { get; private set; }

        /// <summary>
        /// 旋转速度。
        /// </summary>
        public override float RotateSpeed => _avatarRotateSpeed;

        public override float GetSpeed(float distanceSqr)
        {
            return _avatarMoveSpeed;
        }

        /// <summary>
        /// Citizens always report a group speed of 1 and ignore both arguments.
        /// </summary>
        public override float GetGroupSpeed(FormatProfile formateProfile, AvatarFormatData avatarFormat)
        {
            return 1;
        }

        /// <summary>
        /// Left empty; citizens are set up through Init(CitizenUnit).
        /// </summary>
        [IFix.Core.IDTag(1)]
        public override void Init(IUnit unit)
        {
        }

        /// <summary>
        /// A null unit only logs a warning and leaves every field unchanged. Only SetModel
        /// notifies; the other fields are assigned directly. The relation is always Neutral, and
        /// the avatar faces yaw 0, so DirectionNormalized is (0, 0, 1).
        /// </summary>
        [IFix.Core.IDTag(0)]
        public void Init(CitizenUnit citizenUnit)
        {
            if (citizenUnit == null)
            {
                CommonUtility.Debug.LogWarning("CitizenAvatarObjectData Init Error, citizenUnit is null");
                return;
            }

            SetModel(new CitizenAvatarModel(citizenUnit._groupData.useCitizenName));
            RootTransform = citizenUnit.transform;
            RelationType = UnitRelationType.Neutral;
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);
            AliveCount = citizenUnit._groupData.citizenCount;
            IsBoat = false;
            StartRotation = Quaternion.Euler(0, 0, 0);
            EndRotation = Quaternion.Euler(0, 0, 0);
            DirectionNormalized = EndRotation * Vector3.forward;
            // A group value of 0 means not set, so the field keeps its default (0 for move speed,
            // 240 for rotate speed, 1 for spacing).
            if (citizenUnit._groupData.avatarMoveSpeed != 0f)
            {
                _avatarMoveSpeed = citizenUnit._groupData.avatarMoveSpeed;
            }
            if (citizenUnit._groupData.avatarRotateSpeed != 0f)
            {
                _avatarRotateSpeed = citizenUnit._groupData.avatarRotateSpeed;
            }

            if (citizenUnit._groupData.avatarFormatSpacingFactor != 0f)
            {
                AvatarSpacingFactor = citizenUnit._groupData.avatarFormatSpacingFactor;
            }

            FormatName = citizenUnit._groupData.useFormatName;
            CitizenAvatarSetting = citizenUnit.avatarSetting;
            Scale = 1f;
        }

        public void SetSortingOrder(int sortingOrder)
        {
            SortingOrder = sortingOrder;
            Notify(AvatarObjectDataNotifyType.SortingOrder);
        }

        /// <summary>
        /// Start and end are set equal, so CurrentRotation returns this yaw at once with no turn.
        /// No notification is raised.
        /// </summary>
        public void SetRotation(float eulerY)
        {
            StartRotation = Quaternion.Euler(0, eulerY, 0);
            EndRotation = Quaternion.Euler(0, eulerY, 0);
        }
    }
}
