/*
 * Holds the data the troop HUDs read for one troop on the map and implements a long list of HUD
 * data interfaces over it. Every property setter goes through SetField with its own name, just as
 * ResourceHUDData does. InitByInfo copies a TroopUnitInfo snapshot into most of the properties and
 * resets the lose-animation and collect-time fields. It does not set the camera-facing, skill,
 * zone-war, target-position or attacker-position fields. GetHUDCreateRule and IsShowAliveCount
 * decide from the relation whether the HUD appears and whether it shows the alive count.
 */
using BRASANO.Game.Map;
using UnityEngine;
namespace BRASANO.Game.HUD
{
    public class TroopHUDData : MapHUDDataBase, ITroopFuncHUDData, ICommonMapHUDData,
        IResourceHeldHUDData, ITroopHeroStaticHUDData, ITroopValuePercentageData, ITroopHeroSkillHUDData
        , ITroopMainHeroHUDData, ICollectHeldHUDData, IZoneTroopFuncHUDData, ITroopHeroHUDData, ITroopAliveHUDData, IUICameraHUDData,
        ITargetHUDData, IUnderAttackHUDData, ITroopTimeHUDData, ITroopInfoHUDData, ITroopAliveCountHUDData, ITroopNameHUDData
    {
        //主将roleId
        private int _mainHeroSettingId;
        private int _mainHeroSettingName;
        private bool _isAlive;//是否活着

        private float _troopHpPercentage;
        private float _angerPercentage;
        private int _troopAliveCount;
        private long _pathRemainingTime;
        private global::Game.Protobuf.Entity.TargetPurpose _troopTargetPurpose;
        private bool _isQuestStage;

        public int MainHeroSettingId
        {
            get => _mainHeroSettingId;
            set
            {
                SetField(ref _mainHeroSettingId, value, nameof(MainHeroSettingId));
            }
        }

        public int MainHeroSettingName
        {
            get => _mainHeroSettingName;
            set
            {
                SetField(ref _mainHeroSettingName, value, nameof(MainHeroSettingName));
            }
        }

        public bool IsAlive
        {
            get => _isAlive;
            set
            {
                SetField(ref _isAlive, value, nameof(IsAlive));
            }
        }


        public float TroopHpPercentage
        {
            get => _troopHpPercentage;
            set
            {
                SetField(ref _troopHpPercentage, value, nameof(TroopHpPercentage));
            }
        }

        public float AngerPercentage
        {
            get => _angerPercentage;
            set
            {
                SetField(ref _angerPercentage, value, nameof(AngerPercentage));
            }
        }

        public int TroopAliveCount
        {
            get => _troopAliveCount;
            set
            {
                SetField(ref _troopAliveCount, value, nameof(TroopAliveCount));
            }
        }

        public long PathRemainingTime
        {
            get => _pathRemainingTime;
            set
            {
                SetField(ref _pathRemainingTime, value, nameof(PathRemainingTime));
            }
        }

        public global::Game.Protobuf.Entity.TargetPurpose TroopTargetPurpose
        {
            get => _troopTargetPurpose;
            set
            {
                SetField(ref _troopTargetPurpose, value, nameof(TroopTargetPurpose));
            }
        }

        public bool IsQuestStage
        {
            get => _isQuestStage;
            set
            {
                SetField(ref _isQuestStage, value, nameof(IsQuestStage));
            }
        }

        #region 模型朝向
        /// <summary>
        /// InitByInfo never sets this, so it keeps its last value when the data is initialised
        /// again.
        /// </summary>
        private Vector3 _uiCameraForward;
        public Vector3 UICameraForward
        {
            get => _uiCameraForward;
            set
            {
                SetField(ref _uiCameraForward, value, nameof(UICameraForward)); 
            }
        }
        #endregion

        #region 技能通知
        /// <summary>
        /// InitByInfo sets neither this nor IsActiveTakingSkill, so both keep whatever value was
        /// last assigned.
        /// </summary>
        private uint _castSkillHeroId;
        /// <summary>
        /// 释放技能英雄的Id
        /// </summary>
        public uint CastSkillHeroId
        {
            get => _castSkillHeroId;
            set
            {
                SetField(ref _castSkillHeroId, value, nameof(CastSkillHeroId));
            }
        }

        private bool _isActiveTakingSkill;
        public bool IsActiveTakingSkill
        {
            get => _isActiveTakingSkill;
            set
            {
                SetField(ref _isActiveTakingSkill, value, nameof(IsActiveTakingSkill));
            }
        }
        #endregion

        #region 部队失败
        /// <summary>
        /// InitByInfo sets this to false on every call, so the flag does not survive a
        /// re-initialisation.
        /// </summary>
        private bool _isPlayLoseAnim;
        /// <summary>
        /// 是否播放部队失败动画
        /// </summary>
        public bool IsPlayLoseAnim
        {
            get => _isPlayLoseAnim;
            set
            {
                SetField(ref _isPlayLoseAnim, value, nameof(IsPlayLoseAnim));
            }
        }
        #endregion

        #region 部队采集

        /// <summary>
        /// InitByInfo sets this to 0 on every call instead of reading it from the info.
        /// </summary>
        private long _collectRemainTime;
        public long CollectRemainTime
        {
            get => _collectRemainTime;
            set
            {
                SetField(ref _collectRemainTime, value, nameof(CollectRemainTime));
            }
        }
        #endregion

        /// <summary>
        /// InitByInfo does not touch this flag.
        /// </summary>
        private bool _isZoneWarring;
        public bool IsZoneWarring
        {
            get => _isZoneWarring;
            set
            {
                SetField(ref _isZoneWarring, value, nameof(IsZoneWarring));
            }
        }

        private bool _isAttackingTarget;
        /// <summary>
        /// 是否进攻目标
        /// </summary>
        public bool IsAttackingTarget
        {
            get => _isAttackingTarget;
            set
            {
                SetField(ref _isAttackingTarget, value, nameof(IsAttackingTarget));
            }
        }

        /// <summary>
        /// InitByInfo copies IsAttackingTarget but leaves this position as it was.
        /// </summary>
        private Vector3 _targetPosition;
        /// <summary>
        /// 进攻目标的位置
        /// </summary>
        public Vector3 TargetPosition
        {
            get => _targetPosition;
            set
            {
                SetField(ref _targetPosition, value, nameof(TargetPosition));
            }
        }

        private bool _isUnderAttack;
        /// <summary>
        /// 是否被攻击
        /// </summary>
        public bool IsUnderAttack
        {
            get => _isUnderAttack;
            set
            {
                SetField(ref _isUnderAttack, value, nameof(IsUnderAttack));
            }
        }

        /// <summary>
        /// InitByInfo copies IsUnderAttack but leaves this position unchanged.
        /// </summary>
        private Vector3 _attackerPosition;
        /// <summary>
        /// 攻击者的位置
        /// </summary>
        public Vector3 AttackerPosition
        {
            get => _attackerPosition;
            set
            {
                SetField(ref _attackerPosition, value, nameof(AttackerPosition));
            }
        }

        public override void InitByInfo(IUnitInfo Info)
        {
            // If Info is not a TroopUnitInfo, the cast gives null, and the method logs and returns
            // without changing any property.
            TroopUnitInfo troopUnitInfo = Info as TroopUnitInfo;
            if (troopUnitInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to troop failed");
                return;
            }

            Id = troopUnitInfo.Id;
            State = troopUnitInfo.State;
            RelationType = troopUnitInfo.Relation;
            Name = troopUnitInfo.Name;
            GuildName = troopUnitInfo.GuildName;

            // If Hero or its MainSetting is null, MainHeroSettingId and MainHeroSettingName are
            // not reset and keep their previous values.
            if (troopUnitInfo.Hero != null && troopUnitInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = troopUnitInfo.Hero.MainSetting.Id;
                MainHeroSettingName = troopUnitInfo.Hero.MainSetting.HeroName;
            }
            IsAlive = troopUnitInfo.IsAlive;
            TroopHpPercentage = troopUnitInfo.Troop.HpPercentage;
            AngerPercentage = troopUnitInfo.AngerPercentage;
            TroopAliveCount = troopUnitInfo.Troop.AliveCount;
            // Integer division drops the remainder: a RemainingTime of 2500 becomes 2, and any
            // value under 1000 becomes 0.
            PathRemainingTime = troopUnitInfo.PathInfo.RemainingTime / 1000;
            TroopTargetPurpose = troopUnitInfo.TargetPurpose;
            // Position is taken from the info so the marker follows the troop.
            Position = troopUnitInfo.Position;
            IsQuestStage = troopUnitInfo.IsQuestStage;
            // These two are reset instead of copied from the info, so each call to InitByInfo
            // clears them.
            IsPlayLoseAnim = false;
            CollectRemainTime = 0;
            IsAttackingTarget = troopUnitInfo.IsAttackingTarget;
            IsUnderAttack = troopUnitInfo.IsUnderAttack;
            IsInBattle = troopUnitInfo.IsInBattle;
        }

        public override HUDCreateRule GetHUDCreateRule()
        {
            // Self and Enemy troops always get a HUD, while Guild and any other relation are
            // Ignorable.
            if (RelationType == UnitRelationType.Self)
                return HUDCreateRule.AlwaysCreate;
            if (RelationType == UnitRelationType.Enemy)
                return HUDCreateRule.AlwaysCreate;
            return HUDCreateRule.Ignorable;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// ITroopInfoHUDData reference, and it always returns true.
        /// </summary>
        bool ITroopInfoHUDData.ActiveBattleValueObj()
        {
            return true;
        }

        public bool IsShowAliveCount()
        {
            // Self and Guild troops always show the alive count. Enemy and any other relation show
            // it only while IsQuestStage is true.
            return RelationType == UnitRelationType.Guild || RelationType == UnitRelationType.Self || IsQuestStage;
        }
    }
}
