/*
 * NpcHUDData holds the values an NPC troop's map HUD reads, and serves them through the many HUD
 * interfaces it implements. InitByInfo fills it from an NpcUnitInfo. If InitByInfo gets any other
 * info type, it logs an error and leaves every property as it was. Every property setter writes
 * through SetField rather than assigning the field directly. The army display type comes from
 * GetArmyDisplayType, which weighs a game-config flag against the NPC type. Two serialized lists
 * give per-LOD effect transforms, which the explicit ICustomLODTransformHUDData methods read by
 * index.
 */
using System;
using System.Collections.Generic;
using BRASANO.Game.Map;
using UnityEngine;
using static Main.Game.Common.CommonDefine;

namespace BRASANO.Game.HUD
{
    public class NpcHUDData : MapHUDDataBase, 
            ITroopHeroHUDData,
            ITroopValuePercentageData,
            ITroopHeroSkillHUDData,
            ITroopAliveHUDData,
            ITroopMainHeroHUDData,
            IUICameraHUDData,
            ITargetHUDData,
            IUnderAttackHUDData,
            IArmyInfoHUDData,
            ICustomLODTransformHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int ARMY_TEAM_TITLE_PROP = (int)HUDDataPropertyType.ArmyTeamTitle;
        public const int ID_PROP = (int)HUDDataPropertyType.Id;
        public const int IS_IN_BATTLE_PROP = (int)HUDDataPropertyType.IsInBattle;
        public const int IS_PLAY_LOSE_ANIM_PROP = (int)HUDDataPropertyType.IsPlayLoseAnim;
        public const int IS_QUEST_STAGE_PROP = (int)HUDDataPropertyType.IsQuestStage;
        public const int POSITION_PROP = (int)HUDDataPropertyType.Position;

        /// <summary>
        /// Starts true, so a HUD read before InitByInfo runs treats the unit as alive.
        /// </summary>
        private bool _isAlive = true;
        private int  _mainHeroSettingId = 0;
        private float _troopHpPercentage = 0;
        private float _angerPercentage = 0;
        private bool _isQuestStage;

        // vfx lod
        [SerializeField] private List<TransformData> _lodParentTransData = new List<TransformData>
        {
            new TransformData{
                // Parent transforms by LOD index: entry 0 is used for LOD 0 and entry 1 for LOD 1.
                // Any other LOD gets a default TransformData from GetLODParentTransformData.
                Position = new Vector3(0f, -100f,0f)
            },
            new TransformData{
                Position = new Vector3(0f, -30f, 0)
            }
        };
        /// <summary>
        /// Template transforms by LOD index: LOD 0 keeps a default TransformData, and LOD 1 scales
        /// by 0.7 on every axis. An index outside the list falls back to a default TransformData.
        /// </summary>
        [SerializeField] private List<TransformData> _lodTemplateTransData = new List<TransformData>
        {
            new TransformData(),
            new TransformData{
                Scale = new Vector3(0.7f, 0.7f, 0.7f)
            }
        };

        // troop hero part
        public bool IsAlive
        {
            get { return _isAlive; }
            set { this.SetField(ref _isAlive, value); }
        }

        public int MainHeroSettingId
        {
            get { return _mainHeroSettingId; }
            set { this.SetField(ref _mainHeroSettingId, value); }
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

        public bool IsQuestStage
        {
            get { return _isQuestStage; }
            set { this.SetField(ref _isQuestStage, value); }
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

        private bool _isPlayLoseAnim;
        public bool IsPlayLoseAnim
        {
            get { return _isPlayLoseAnim; }
            set { this.SetField(ref _isPlayLoseAnim, value); }
        }
          
        private bool _isWorldBoss;
        public bool IsWorldBoss
        {
            get { return _isWorldBoss; }
            set { this.SetField(ref _isWorldBoss, value); }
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

        private Main_TableDefine.ArmyHUDDesplayType _armyInfoDisplayType;
        public Main_TableDefine.ArmyHUDDesplayType ArmyInfoDisplayType
        {
            get { return _armyInfoDisplayType; }
            set { this.SetField(ref _armyInfoDisplayType, value); }
        }

        private int _armyHeroLV;
        /// <summary>
        /// ArmyLevel reads and writes _armyHeroLV, which InitByInfo fills from the army setting's
        /// HeroLv.
        /// </summary>
        public int ArmyLevel
        {
            get { return _armyHeroLV; }
            set { this.SetField(ref _armyHeroLV, value); }
        }

        private long _armyInfoArg;
        /// <summary>
        /// ArmyTeamTitle is backed by _armyInfoArg and is filled from the army setting's TeamTitle.
        /// </summary>
        public long ArmyTeamTitle
        {
            get { return _armyInfoArg; }
            set { this.SetField(ref _armyInfoArg, value); }
        }

        private string _armyIconName;
        public string ArmyIconName
        {
            get { return _armyIconName; }
            set { this.SetField(ref _armyIconName, value); }
        }

        /// <summary>
        /// Copies one NPC unit's state into the HUD properties. Id, State and RelationType come
        /// first, then the troop values, then the army values, and each write goes through the
        /// property setters.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            NpcUnitInfo npcInfo = Info as NpcUnitInfo;

            // On a failed cast the method only logs and returns, so earlier values (or the
            // defaults on a fresh object) stay in place.
            if (npcInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to troop failed");
                return;
            }
            Id = npcInfo.Id;
            State = npcInfo.State;
            RelationType = npcInfo.Relation;

            // MainHeroSettingId is only updated when both the hero and its main setting exist.
            // Otherwise it keeps its previous value, which is 0 on a new object.
            if (npcInfo.Hero != null && npcInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = npcInfo.Hero.MainSetting.Id;
            }

            TroopHpPercentage = npcInfo.Troop.HpPercentage;
            AngerPercentage = npcInfo.AngerPercentage;
            IsQuestStage = npcInfo.IsQuestStage;
            // The lose-animation flag is reset to false on every init, whatever the info holds.
            IsPlayLoseAnim = false;
            IsAlive = npcInfo.IsAlive;
            // Only NpcType.Boss counts as a world boss; every other NPC type sets false.
            IsWorldBoss = (npcInfo.NpcType == Main.Game.Common.CommonDefine.NpcType.Boss);
            IsAttackingTarget = npcInfo.IsAttackingTarget;
            IsUnderAttack = npcInfo.IsUnderAttack;
            IsInBattle = npcInfo.IsInBattle;

            ArmyInfoDisplayType = GetArmyDisplayType(npcInfo);
            ArmyLevel = npcInfo.ArmySetting.HeroLv;
            ArmyTeamTitle = npcInfo.ArmySetting.TeamTitle;
            ArmyIconName = npcInfo.ArmySetting.ArmyMapHudIcon;
        }

        /// <summary>
        /// Picks which army info the HUD shows for this NPC. When the config's DisableBetaFeture
        /// flag is off, the table value ArmyTitleCase decides for every NPC. When the flag is on,
        /// the NPC type decides.
        /// </summary>
        private Main_TableDefine.ArmyHUDDesplayType GetArmyDisplayType(NpcUnitInfo info)
        {
            if (!ClientSystem.GameConfig.BattleSetting.DisableBetaFeture)
            {
                return (Main_TableDefine.ArmyHUDDesplayType)info.ArmySetting.ArmyTitleCase;
            }

            // Example with the flag on: Normal and SpawnByItem give Level, Boss gives
            // WorldBossIcon, AttackCastle still uses the table's ArmyTitleCase, and any other type
            // gives NoDisplay.
            switch (info.NpcType)
            {
                case NpcType.Normal:
                    return Main_TableDefine.ArmyHUDDesplayType.Level;
                case NpcType.Boss:
                    return Main_TableDefine.ArmyHUDDesplayType.WorldBossIcon;
                case NpcType.SpawnByItem:
                    return Main_TableDefine.ArmyHUDDesplayType.Level;
                case NpcType.AttackCastle:
                    return (Main_TableDefine.ArmyHUDDesplayType)info.ArmySetting.ArmyTitleCase;
                default:
                    return Main_TableDefine.ArmyHUDDesplayType.NoDisplay;
            }
        }

        /// <summary>
        /// Range check on the LOD index: with the default two entries, lod 0 or 1 returns a stored
        /// entry, while lod 2 or -1 returns a new default TransformData instead of throwing.
        /// </summary>
        TransformData ICustomLODTransformHUDData.GetLODParentTransformData(int lod)
        {
            if (lod >= _lodParentTransData.Count || lod < 0)
                return new TransformData();

            return _lodParentTransData[lod];
        }

        /// <summary>
        /// Same bounds rule as the parent lookup, applied to the template list.
        /// </summary>
        TransformData ICustomLODTransformHUDData.GetLODTemplateTransformData(int lod)
        {
            if (lod >= _lodTemplateTransData.Count || lod < 0)
                return new TransformData();

            return _lodTemplateTransData[lod];
        }
    }
}
