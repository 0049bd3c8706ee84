/*
 * RallyHUDData holds a rally troop's map HUD values and serves them through the HUD interfaces it
 * implements. InitByInfo fills it from a RallyUnitInfo, and every setter writes through SetField.
 * GetHUDCreateRule and IsShowAliveCount both decide from RelationType, which InitByInfo sets, so
 * they give meaningful answers only after a successful init. Self and Guild rallies always get a
 * HUD and show the alive count; every other relation gets an ignorable HUD with no count.
 */
using System;
using BRASANO.Game.Map;
using UnityEngine;
using static Main.Game.Common.CommonDefine;

namespace BRASANO.Game.HUD
{
    public class RallyHUDData : MapHUDDataBase, 
        IRallyFuncHUDData,
        ITroopHeroHUDData,
        ITroopValuePercentageData,
        ITroopHeroSkillHUDData,
        ITroopAliveHUDData,
        ITroopMainHeroHUDData,
        IUICameraHUDData,
        ITargetHUDData,
        IUnderAttackHUDData, 
        ITroopTimeHUDData,
        ITroopInfoHUDData,
        ITroopAliveCountHUDData,
        ITroopNameHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int HelderMainHeroIdPropertyId = (int)HUDDataPropertyType.HelderMainHeroId;
        public const int IsAlivePropertyId = (int)HUDDataPropertyType.IsAlive;
        public const int IsInBattlePropertyId = (int)HUDDataPropertyType.IsInBattle;
        public const int IsPlayLoseAnimPropertyId = (int)HUDDataPropertyType.IsPlayLoseAnim;
        public const int IsSelectedPropertyId = (int)HUDDataPropertyType.IsSelected;
        public const int IsSelfInHelderPropertyId = (int)HUDDataPropertyType.IsSelfInHelder;
        public const int NamePropertyId = (int)HUDDataPropertyType.Name;
        public const int PositionPropertyId = (int)HUDDataPropertyType.Position;
        public const int RallyStatePropertyIdId = (int)HUDDataPropertyType.RallyStatus;
        public const int RelationPropertyId = (int)HUDDataPropertyType.RelationType;
        public const int UnitStatePropertyId = (int)HUDDataPropertyType.State;

        private RallyDef.RallyStatus _rallyStatus;
        private int  _mainHeroSettingId = 0;
        /// <summary>
        /// Starts true, so the rally counts as alive until InitByInfo copies the real value.
        /// </summary>
        private bool _isAlive = true;
        private float _troopHpPercentage = 0;
        private float _angerPercentage = 0;
        private int _troopAliveCount = 0;
        /// <summary>
        /// Holds the path's RemainingTime after integer division by 1000, so 4500 becomes 4 and 999
        /// becomes 0.
        /// </summary>
        private long _pathRemainingTime = 0;
        /// <summary>
        /// InitByInfo sets neither this nor _helderMainHeroId, so both stay false and 0 unless
        /// something assigns the properties directly.
        /// </summary>
        private bool _isSelfInHelder = false;
        private int  _helderMainHeroId = 0;


        public RallyDef.RallyStatus RallyStatus
        {
            get { return _rallyStatus; }
            set { this.SetField(ref _rallyStatus, value); }
        }

        public int MainHeroSettingId
        {
            get { return _mainHeroSettingId; }
            set { this.SetField(ref _mainHeroSettingId, value); }
        }

        // troop hero part
        public bool IsAlive
        {
            get { return _isAlive; }
            set { this.SetField(ref _isAlive, value); }
        }

        // troop value percentage
        public float TroopHpPercentage
        {
            get { return _troopHpPercentage; }
            set { this.SetField(ref _troopHpPercentage, value); }
        }

        public float AngerPercentage
        {
            get { return _angerPercentage; }
            set { this.SetField(ref _angerPercentage, value); }
        }

        public int TroopAliveCount
        {
            get { return _troopAliveCount; }
            set { this.SetField(ref _troopAliveCount, value); }
        }

        public long PathRemainingTime
        {
            get { return _pathRemainingTime; }
            set { this.SetField(ref _pathRemainingTime, value); }
        }

        // UI camera Forward
        private Vector3 _uiCameraForward;
        public Vector3 UICameraForward
        {
            get
            {
                return _uiCameraForward;
            }
            set
            {
                this.SetField<Vector3>(ref _uiCameraForward, value);
            }
        }

        // Mage hero skill
        private uint _castSkillHeroId;
        public uint CastSkillHeroId
        {
            get { return _castSkillHeroId; }
            set { this.SetField(ref _castSkillHeroId, value); }
        }

        private bool _isActiveTakingSkill;
        public bool IsActiveTakingSkill
        {
            get { return _isActiveTakingSkill; }
            set { this.SetField(ref _isActiveTakingSkill, value); }
        }

        public bool IsSelfInHelder
        {
            get { return _isSelfInHelder; }
            set { this.SetField(ref _isSelfInHelder, value); }
        }
        public int HelderMainHeroId
        {
            get { return _helderMainHeroId; }
            set { this.SetField(ref _helderMainHeroId, value); }
        }

        private bool _isPlayLoseAnim;
        public bool IsPlayLoseAnim
        {
            get { return _isPlayLoseAnim; }
            set { this.SetField(ref _isPlayLoseAnim, value); }
        }

        private bool _isAttackingTarget;
        public bool IsAttackingTarget
        {
            get { return _isAttackingTarget; }
            set { this.SetField(ref _isAttackingTarget, value); }
        }
        private Vector3 _targetPosition;
        public Vector3 TargetPosition
        {
            get { return _targetPosition; }
            set { this.SetField(ref _targetPosition, value); }
        }

        private bool _isUnderAttack;
        public bool IsUnderAttack
        {
            get { return _isUnderAttack; }
            set { this.SetField(ref _isUnderAttack, value); }
        }
        private Vector3 _attackerPosition;
        public Vector3 AttackerPosition
        {
            get { return _attackerPosition; }
            set { this.SetField(ref _attackerPosition, value); }
        }


        /// <summary>
        /// Copies one rally unit's state into the HUD properties. It also sets Name and GuildName,
        /// which the NPC HUD does not.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            RallyUnitInfo rallyInfo = Info as RallyUnitInfo;

            // Any info that is not a RallyUnitInfo is logged and ignored, and all properties keep
            // their previous values.
            if (rallyInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to troop failed");
                return;
            }
            Id = rallyInfo.Id;
            State = rallyInfo.State;
            RelationType = rallyInfo.Relation;
            Name = rallyInfo.Name;
            GuildName = rallyInfo.GuildName;

            // The main hero id changes only when both the hero and its main setting are present;
            // otherwise the old value stays.
            if (rallyInfo.Hero != null && rallyInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = rallyInfo.Hero.MainSetting.Id;
            }

            IsAlive = rallyInfo.IsAlive;
            TroopHpPercentage = rallyInfo.Troop.HpPercentage;
            AngerPercentage = rallyInfo.AngerPercentage;
            TroopAliveCount = rallyInfo.Troop.AliveCount;
            // The integer division truncates, so any remaining time under 1000 shows as 0.
            PathRemainingTime = rallyInfo.PathInfo.RemainingTime / 1000;

            RallyStatus = rallyInfo.RallyStatus;
            // The lose animation is always cleared on init, whatever state the rally is in.
            IsPlayLoseAnim = false;
            IsAttackingTarget = rallyInfo.IsAttackingTarget;
            IsUnderAttack = rallyInfo.IsUnderAttack;
            IsInBattle = rallyInfo.IsInBattle;
        }
        /// <summary>
        /// Self and Guild rallies return AlwaysCreate; every other relation returns Ignorable.
        /// RelationType is read at call time, so calling this before InitByInfo uses whatever
        /// relation the object holds then.
        /// </summary>
        public override HUDCreateRule GetHUDCreateRule()
        {
            if (RelationType == UnitRelationType.Self)
            {
                return HUDCreateRule.AlwaysCreate;
            }
            else if (RelationType == UnitRelationType.Guild)
            {
                return HUDCreateRule.AlwaysCreate;
            }
            else
            {
                return HUDCreateRule.Ignorable;
            }
        }
        /// <summary>
        /// Rally HUDs always turn on the battle value object, whatever the rally's state.
        /// </summary>
        bool ITroopInfoHUDData.ActiveBattleValueObj()
        {
            return true;
        }
        /// <summary>
        /// Shows the alive count for the same relations that GetHUDCreateRule always creates, so
        /// for example an enemy rally shows no count.
        /// </summary>
        public bool IsShowAliveCount()
        {
            return RelationType == UnitRelationType.Guild || RelationType == UnitRelationType.Self;
        }
    }
}
