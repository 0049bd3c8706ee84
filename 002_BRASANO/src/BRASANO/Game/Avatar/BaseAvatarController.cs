/*
 * Drives a row of pooled avatar units that show one avatar data object on screen: it listens for
 * data change notices, picks a formation layout from the current state and boat flag, and then
 * places, colours, scales and animates each unit slot. Init binds the data and registers for
 * notices, and SetLoadAvatarName fills the per-slot names and settings. The manager then calls
 * DoCreateUnit to request units from AvatarUnitManager, and each finished unit comes back through
 * HandleAvatarUnitCreated into its slot. Each DoUpdate steps units toward their formation
 * positions, then hides dying units whose time is up. The _arrived flag is the shared state:
 * alive-count, target-position and simple-mode notices clear it, and UpdateTransform sets it again
 * from the subclass's UpdateAllTransform result.
 */
using BRASANO.Framework;
using BRASANO.Framework.Utility;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// Subclasses decide how many units are needed and how all of them are laid out each frame,
    /// while this base keeps the slots, settings and notice handling. AvatarUnits and
    /// AvatarSettings are not allocated here, and most members index them directly, so both must be
    /// set before use.
    /// </summary>
    public abstract class BaseAvatarController : IAvatarObjectDataNotifyTarget, IAvatarController
    {
        /// <summary>
        /// Set by Init. Most members dereference it without a null check, so Init must run first.
        /// UpdateTransform and AvatarAliveCount are the only guarded readers.
        /// </summary>
        protected BaseAvatarObjectData _data;
        /// <summary>
        /// Prefix for unit names in HandleAvatarUnitCreated, which appends the slot index: prefix
        /// "Ship" with slot 2 gives "Ship_2", and an empty prefix gives "_2".
        /// </summary>
        protected string _avatarName = string.Empty;
        
        public AvatarUnit[] AvatarUnits;
        /// <summary>
        /// Units queued for hiding, paired with deadline times in _diedTimeDic. UpdateDying hides
        /// and drops each unit whose deadline has passed. A unit with no deadline entry is treated
        /// as due immediately.
        /// </summary>
        protected LinkedList<AvatarUnit> _dyingUnit = new LinkedList<AvatarUnit>();
        protected Dictionary<AvatarUnit, float> _diedTimeDic = new Dictionary<AvatarUnit, float>();
        /// <summary>
        /// The default of 1 only holds until Init, which overwrites it with deadSecs, and that
        /// parameter defaults to 0.
        /// </summary>
        protected float _deathSecs = 1f;

        /// <summary>
        /// Per-slot settings. When _isSingleDataAndSetting is true, only slot 0 is read or written.
        /// </summary>
        public BattleSetting.AvatarSetting[] AvatarSettings;

        /// <summary>
        /// Asset name per slot. An empty entry makes DoCreateUnit skip that slot and leaves its
        /// setting null.
        /// </summary>
        protected List<string> _loadAvatarNames = new List<string>();
        protected GameMap.Runtime.FormatProfileGroup _formatGroup;
        protected bool _isSingleDataAndSetting = false;
        protected bool _isHeroFormat = false;

        /// <summary>
        /// Starts true, so no transform work happens until a notice clears it.
        /// </summary>
        protected bool _arrived = true;

        IAvatarControllerManager IAvatarController.Manager { get { return _managerAvatar; } }
        bool IAvatarController.Created { get; set; }
        ulong IAvatarController.CreateId { get { return _createId; } }
        bool IAvatarController.Arrived { get { return _arrived; } }

        public int AvatarUnitCount { get => AvatarUnits.Length; }
        public int AvatarSettingCount { get => AvatarSettings.Length; }

        public bool IsSingleDataAndSetting { get => _isSingleDataAndSetting; }

        public float DeathSecs { get => _deathSecs; }

        /// <summary>
        /// Counts only names that are not blank: {"a", "", " "} gives 1.
        /// </summary>
        public int LoadAvatarNameCount
        {
            get
            {
                int count = 0;
                for(int i = 0; i < _loadAvatarNames.Count; i++)
                {
                    if (string.IsNullOrEmpty(_loadAvatarNames[i])) continue;
                    if (string.IsNullOrWhiteSpace(_loadAvatarNames[i])) continue;
                    count++;
                }
                return count;
            }
        }
        /// <summary>
        /// Idle and AttackIdle share the idle layouts, and the boat flag picks the boat variant.
        /// Any other state, such as Fly or Death, yields null, which stops unit creation and
        /// transform updates.
        /// </summary>
        protected virtual GameMap.Runtime.FormatProfile CurFormatProfile
        {
            get
            {
                if (_formatGroup == null) return null;
                switch (_data.State.Current)
                {
                    case AvatarStateType.Idle:
                    case AvatarStateType.AttackIdle:
                        if (!_data.IsBoat) return _formatGroup.idle;
                        return _formatGroup.boatIdle;
                    case AvatarStateType.Move:
                        if (!_data.IsBoat) return _formatGroup.move;
                        return _formatGroup.boatMove;
                    case AvatarStateType.Attack:
                        if (!_data.IsBoat) return _formatGroup.attack;
                        return _formatGroup.boatAttack;
                    default: return null;
                }
            }
        }

        public bool HaveLoadAvatarName { get => LoadAvatarNameCount > 0; }
        public bool HaveFormatProfile { get => CurFormatProfile != null; }
        public bool CanCreateUnit { get => HaveFormatProfile && HaveLoadAvatarName; }

        /// <summary>
        /// Returns 0 before Init. IsAvatarAlive compares each slot index against this count.
        /// </summary>
        protected virtual int AvatarAliveCount { get => _data == null ? 0 : _data.AliveCount; }

        /// <summary>
        /// Registers this object with the data so Notify receives its changes. Note that deadSecs
        /// defaults to 0, replacing the field's initial 1.
        /// </summary>
        public void Init(BaseAvatarObjectData data, GameMap.Runtime.FormatProfileGroup formatGroup, float deadSecs = 0)
        {
            _data = data;
            _data.AddNotifyTarget(this);
            _formatGroup = formatGroup;
            _deathSecs = deadSecs;
        }

        /// <summary>
        /// Replaces every stored name, then refreshes the settings to match.
        /// </summary>
        public void SetLoadAvatarName(List<string> avatarNames)
        {
            _loadAvatarNames.Clear();
            _loadAvatarNames.AddRange(avatarNames);

            RefreshAvatarSettingByAvatarName();
        }

        public void SetLoadAvatarName(string avatarName)
        {
            _loadAvatarNames.Clear();
            _loadAvatarNames.Add(avatarName);

            RefreshAvatarSettingByAvatarName();
        }

        /// <summary>
        /// For each name index that fits inside AvatarSettings, the slot is cleared first and then
        /// looked up by name, so an empty name leaves it null and its unit is later hidden on
        /// creation. Names past the array's length are ignored, and setting slots past the name
        /// count keep their old values.
        /// </summary>
        protected virtual void RefreshAvatarSettingByAvatarName()
        {
            var avatarNames = _loadAvatarNames;
            for (int avatarNameIndex = 0; avatarNameIndex < avatarNames.Count; avatarNameIndex++)
            {
                if (avatarNameIndex < AvatarSettings.Length)
                {
                    AvatarSettings[avatarNameIndex] = null;
                    var avatarName = avatarNames[avatarNameIndex];
                    if (!string.IsNullOrEmpty(avatarName))
                    {
                        AvatarSettings[avatarNameIndex] = ClientSystem.GameConfig.BattleSetting.GetOrDefaultAvatarSetting(avatarName);
                    }
                }
            }
        }

        /// <summary>
        /// Die data is cleared before recycling so UpdateDying never touches a recycled unit. Every
        /// slot is then passed to RecycleAvatarUnit and nulled, including slots that were already
        /// null.
        /// </summary>
        public void ReleaseUnit()
        {
            ClearDieData();
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                AvatarUnitManager.RecycleAvatarUnit(AvatarUnits[i]);
                AvatarUnits[i] = null;
            }
        }

        public void ClearDieData()
        {
            _dyingUnit.Clear();
            _diedTimeDic.Clear();
        }

        /// <summary>
        /// No bounds check here, so callers must pass an index inside AvatarUnits.
        /// </summary>
        protected bool TryGetAvatarUnit(int index, out AvatarUnit avatarUnit)
        {
            avatarUnit = AvatarUnits[index];
            return avatarUnit != null;
        }

        void IAvatarController.SetAvatarManager(IAvatarControllerManager managerAvatar)
        {
            _managerAvatar = managerAvatar;
        }

        protected IAvatarControllerManager _managerAvatar;
        ulong _createId;

        void IAvatarController.SetCreateId(ulong id)
        {
            _createId = id;
        }

        /// <summary>
        /// Only issues requests, tagging each with createId and the slot index. The unit is
        /// installed later by HandleAvatarUnitCreated. In single mode every slot requests the name
        /// at index 0.
        /// </summary>
        void IAvatarController.DoCreateUnit(ulong createId)
        {
            if (CurFormatProfile == null) return;
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                var loadAvatarName = GetLoadAvatarName(i);
                if (!string.IsNullOrEmpty(loadAvatarName))
                {
                    AvatarUnitManager.GetAvatarUnit(loadAvatarName, createId, i);
                }
            }
        }

        int IAvatarController.GetNeedCreateUnitCount()
        {
            return GetNeedCreateUnitCount();
        }
        protected abstract int GetNeedCreateUnitCount();

        /// <summary>
        /// Implementations move every unit for this frame. They play movingAnimation while
        /// travelling and arriveAnimation on arrival, and return true once the layout is reached;
        /// that value becomes _arrived.
        /// </summary>
        protected abstract bool UpdateAllTransform(GameMap.Runtime.FormatProfile curFormatProfile, int aliveCount, AvatarStateType movingAnimation, AvatarStateType arriveAnimation);

        /// <summary>
        /// Any unit already in the slot is recycled before the new one replaces it. The new unit
        /// stays inactive if its slot has no setting, the state has no profile, or the profile has
        /// no entry for the current alive count and slot. Otherwise it starts at the root position
        /// plus the rotated formation offset, without the spacing factor that UpdateUnitTransform
        /// applies.
        /// </summary>
        void IAvatarController.HandleAvatarUnitCreated(AvatarUnit avatarUnit, int index)
        {
            avatarUnit.SetAvatarName(string.Format("{0}_{1}", _avatarName, index));
            if(TryGetAvatarUnit(index, out AvatarUnit oldUnit))
            {
                AvatarUnitManager.RecycleAvatarUnit(oldUnit);
            }
            AvatarUnits[index] = avatarUnit;

            var avatarSetting = GetAvatarSetting(index);
            if (avatarSetting == null)
            {
                avatarUnit.gameObject.SetActive(false);
                return;
            }
            var curFormatProfile = CurFormatProfile;
            if (curFormatProfile == null)
            {
                avatarUnit.gameObject.SetActive(false);
                return;
            }
            var avatarFormat = curFormatProfile.GetAvatarFormatData(AvatarAliveCount, _isHeroFormat, index);
            if (avatarFormat == null)
            {
                avatarUnit.gameObject.SetActive(false);
                return;
            }
            avatarUnit.SetMainColor(_data.RelationColor);
            avatarUnit.SetPositionAndRotation(_data.RootTransform.position + _data.EndRotation * avatarFormat.Position.ToVector3WithY0(), _data.EndRotation);
            avatarUnit.SetInitScale(avatarSetting.Sprite_Scale);
            avatarUnit.SetScale(_data.Scale);
            // Lower slots count as alive first: with an alive count of 3, slots 0 to 2 are shown.
            // GetActiveOnUnitCreated can still keep the object hidden, while SetRunActive always
            // receives that flag.
            bool isActive = IsAvatarAlive(index, AvatarAliveCount);
            bool activeOnCreated = GetActiveOnUnitCreated();
            avatarUnit.gameObject.SetActive(isActive && activeOnCreated);
            avatarUnit.SetRunActive(activeOnCreated);
            if (isActive)
            {
                avatarUnit.PlayAnimationWithSpeedRate(AvatarStateType.Idle, avatarSetting, true);
            }
        }

        protected virtual bool GetActiveOnUnitCreated()
        {
            return true;
        }

        void IAvatarController.SetArrived(bool arrived)
        {
            _arrived = arrived;
        }

        /// <summary>
        /// Units are moved before dying units are hidden, in the same frame.
        /// </summary>
        void IAvatarController.DoUpdate()
        {
            UpdateTransform();
            UpdateDying();
        }

        /// <summary>
        /// Dispatches to the matching handler, then always calls NotifyController, including for
        /// notice types with no case here.
        /// </summary>
        void IAvatarObjectDataNotifyTarget.Notify(AvatarObjectDataNotifyType notifyType)
        {
            switch (notifyType)
            {
                case AvatarObjectDataNotifyType.RealationType:
                    HandleRealationTypeChanged();
                    break;
                case AvatarObjectDataNotifyType.AliveCount:
                    HandleAliveCountChanged();
                    break;
                case AvatarObjectDataNotifyType.State:
                    HandleStateChanged();
                    break;
                case AvatarObjectDataNotifyType.TargetPosition:
                    HandleTargetPositionChanged();
                    break;
                case AvatarObjectDataNotifyType.Scale:
                    HandleScaleChanged();
                    break;
                case AvatarObjectDataNotifyType.Model:
                    HandleModelChanged();
                    break;
                case AvatarObjectDataNotifyType.SimpleMode:
                    HandleSimpleModeChanged();
                    break;
            }
            NotifyController(notifyType);
        }

        protected virtual void NotifyController(AvatarObjectDataNotifyType notifyType)
        {

        }

        protected virtual void HandleRealationTypeChanged()
        {
            SetRelationColor(_data.RelationColor);
        }

        /// <summary>
        /// A changed alive count changes the formation entries, so movement resumes on the next
        /// update.
        /// </summary>
        private void HandleAliveCountChanged()
        {
            _arrived = false;

            OnHandleAliveCountChanged();
        }

        protected virtual void OnHandleAliveCountChanged()
        {

        }

        /// <summary>
        /// Fly plays the death clip without looping. Idle and AttackIdle play nothing here.
        /// </summary>
        protected virtual void HandleStateChanged()
        {
            switch (_data.State.Current)
            {
                case AvatarStateType.Move:
                    PlayAnimation(AvatarStateType.Move, true);
                    break;
                case AvatarStateType.Attack:
                    PlayAnimation(AvatarStateType.Attack, true);
                    break;
                case AvatarStateType.Fly:
                case AvatarStateType.Death:
                    PlayAnimation(AvatarStateType.Death, false);
                    break;
            }
        }

        /// <summary>
        /// Clears _arrived so the next update moves units toward the new target, and refreshes
        /// sorting order before the subclass hook runs.
        /// </summary>
        private void HandleTargetPositionChanged()
        {
            _arrived = false;

            SetSortingOrder();

            OnHandleTargetPositionChanged();
        }

        protected virtual void OnHandleTargetPositionChanged()
        {

        }

        protected virtual void HandleScaleChanged()
        {
            SetScale(_data.Scale);
        }

        protected virtual void HandleModelChanged()
        {

        }

        private void HandleSimpleModeChanged()
        {
            _arrived = false;

            OnHandleSimpleModeChanged();
        }

        protected virtual void OnHandleSimpleModeChanged()
        {

        }

        /// <summary>
        /// Runs only while units have not arrived. The value returned by Tick picks the clip pair:
        /// Idle, AttackIdle and Move use Move while travelling and Idle on arrival, and Attack uses
        /// Attack for both. Any other state leaves _arrived as it was.
        /// </summary>
        protected void UpdateTransform()
        {
            if (_arrived) return;
            if (_data == null) return;

            var curFormatProfile = CurFormatProfile;
            if (curFormatProfile == null) return;
            int aliveCount = AvatarAliveCount;

            switch (_data.State.Tick())
            {
                case AvatarStateType.Idle:
                case AvatarStateType.AttackIdle:
                    _arrived = UpdateAllTransform(curFormatProfile, aliveCount, AvatarStateType.Move, AvatarStateType.Idle);
                    break;
                case AvatarStateType.Move:
                    _arrived = UpdateAllTransform(curFormatProfile, aliveCount, AvatarStateType.Move, AvatarStateType.Idle);
                    break;
                case AvatarStateType.Attack:
                    _arrived = UpdateAllTransform(curFormatProfile, aliveCount, AvatarStateType.Attack, AvatarStateType.Attack);
                    break;
            }
            if (_arrived)
            {
                // SetAvatarManager must have been called before the first arrival, because
                // _managerAvatar is used unchecked here.
                _managerAvatar.CheckAllControllerArrived();
            }
        }

        /// <summary>
        /// Next is read before the current node is removed, so removal does not break the walk.
        /// </summary>
        protected void UpdateDying()
        {
            var curNode = _dyingUnit.First;
            LinkedListNode<AvatarUnit> next;
            while (curNode != null)
            {
                var nowTime = Time.time;
                next = curNode.Next;
                if (!_diedTimeDic.TryGetValue(curNode.Value, out var dieTime))
                {
                    dieTime = nowTime;
                }
                if (dieTime <= nowTime)
                {
                    curNode.Value.gameObject.SetActive(false);
                    _diedTimeDic.Remove(curNode.Value);
                    _dyingUnit.Remove(curNode);
                }
                curNode = next;
            }
        }

        /// <summary>
        /// Moves one unit at most one speed step toward its formation point. With a distance of 2
        /// (distanceSqr 4) and a step of 0.5, it moves 0.5 along the line. With a distance of 0.4
        /// (distanceSqr 0.16) and the same step, it snaps to the end. Within 0.1 units (distanceSqr
        /// 0.01 or less) it stays put. It returns false at once when the direction is zero.
        /// </summary>
        protected virtual bool UpdateUnitTransform(GameMap.Runtime.FormatProfile curFormatProfile, GameMap.Runtime.AvatarFormatData avatarFormat, AvatarUnit unit)
        {
            if (_data.DirectionNormalized == Vector3.zero) return false;
            Quaternion endRotation = _data.EndRotation;
            Vector3 target = unit.Transform.position;
            Vector3 end = _data.RootTransform.position + endRotation * avatarFormat.Position.ToVector3WithY0() * _data.AvatarSpacingFactor;
            Vector3 pos = end - target;
            float distanceSqr = pos.sqrMagnitude;
            Vector3 tarPos;
            if (distanceSqr > 0.01f)
            {
                float speedByDistance = _data.GetSpeed(distanceSqr);
                float speedByGroup = _data.GetGroupSpeed(curFormatProfile, avatarFormat);
                float speed = speedByDistance * speedByGroup * Time.deltaTime;
                if (distanceSqr > (speed * speed))
                {
                    tarPos = target + pos.normalized * speed;
                }
                else
                {
                    tarPos = end;
                }
            }
            else
            {
                tarPos = target;
            }

            var curRotation = unit.Rotation;
            var tarRotation = GetNextRotation(curRotation);

            // Reports no change only when the unit neither moved nor turned and the state is Idle.
            // In any other state an unchanged unit still returns true.
            if (target == tarPos && curRotation == tarRotation && _data.State.Current == AvatarStateType.Idle) return false;

            unit.SetPositionAndRotation(tarPos, tarRotation);
            // Listeners receive every new position together with the unit's name.
            _data.UpdateAvatarPos?.Invoke(tarPos, unit.avatarName);
            return true;
        }

        /// <summary>
        /// While the unit is more than 0.01 degrees from the end rotation, it takes the data's
        /// current rotation; once within that angle, it keeps its own.
        /// </summary>
        protected virtual Quaternion GetNextRotation(Quaternion curRotation)
        {
            if (Quaternion.Angle(_data.EndRotation, curRotation) > 0.01f)
            {
                return _data.CurrentRotation;
            }
            return curRotation;
        }

        public void SetAvatarUnit(AvatarUnit avatarUnit, int index)
        {
            if (index < 0 || index >= AvatarUnits.Length) return;
            AvatarUnits[index] = avatarUnit;

        }

        /// <summary>
        /// In single mode the index is ignored and slot 0 is written. An out-of-range index is
        /// silently dropped.
        /// </summary>
        public void SetAvatarSetting(BattleSetting.AvatarSetting avatarSetting, int index = 0)
        {
            if (_isSingleDataAndSetting)
            {
                AvatarSettings[0] = avatarSetting;
                return;
            }
            if (index < 0 || index >= AvatarSettings.Length) return;
            AvatarSettings[index] = avatarSetting;
        }

        public AvatarUnit GetAvatarUnit(int index)
        {
            if (index < 0 || index >= AvatarUnits.Length) return null;
            return AvatarUnits[index];
        }

        /// <summary>
        /// Single mode maps every index to 0. An out-of-range index returns null, which
        /// HandleAvatarUnitCreated treats as a reason to hide the unit.
        /// </summary>
        public BattleSetting.AvatarSetting GetAvatarSetting(int index = 0)
        {
            if (_isSingleDataAndSetting) index = 0;
            if (index < 0 || index >= AvatarSettings.Length) return null;
            return AvatarSettings[index];
        }

        /// <summary>
        /// An out-of-range index returns an empty string, which DoCreateUnit skips.
        /// </summary>
        public string GetLoadAvatarName(int index = 0)
        {
            if (_isSingleDataAndSetting) index = 0;
            if (index < 0 || index >= _loadAvatarNames.Count) return string.Empty;
            return _loadAvatarNames[index];
        }

        public void SetRelationColor(Color color)
        {
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    avatarUnit.SetMainColor(color);
                }
            }
        }

        public void SetScale(float scaleFactor)
        {
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    avatarUnit.SetScale(scaleFactor);
                }
            }
        }

        public virtual void SetSortingOrder()
        {

        }

        /// <summary>
        /// Only slots under the alive count play the clip, and the setting passed in may be null.
        /// For Death, each unit also gets a random whole-degree yaw from 0 to 358, because the int
        /// overload of Random.Range excludes its upper bound.
        /// </summary>
        public void PlayAnimation(AvatarStateType state, bool loop)
        {
            int aliverCount = AvatarAliveCount;
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    var setting = GetAvatarSetting(i);
                    if (IsAvatarAlive(i, aliverCount))
                    {
                        avatarUnit.PlayAnimationWithSpeedRate(state, setting, loop);
                        if (state == AvatarStateType.Death)
                            avatarUnit.SetPositionAndRotation(avatarUnit.Transform.position, Quaternion.Euler(0, Random.Range(0, 359), 0));
                    }
                }
            }
        }

        /// <summary>
        /// Slot indices from 0 up to aliveCount minus one count as alive, so units drop out from
        /// the highest slot first.
        /// </summary>
        protected virtual bool IsAvatarAlive(int avatarIndex, int aliveCount)
        {
            return avatarIndex < aliveCount;
        }
    }
}
