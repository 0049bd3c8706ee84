/*
 * Holds the HUD state for a fortress on the map. InitByInfo copies a FortressUnitInfo's identity,
 * relation, main hero, troop health, energy, position, battle flag and army settings into
 * SetField-backed properties, and GetArmyDisplayType picks how the army title is shown from a
 * config flag and the fortress type. Through ICustomLODTransformHUDData the class also answers
 * per-LOD transform lookups from two fixed lists, each holding one entry for LOD 0 and one for LOD
 * 1. GetHUDCreateRule reports Ignorable.
 */
#region Using

using System;
using System.Collections.Generic;
using BRASANO.Game.Map;
using UnityEngine;

#endregion

namespace BRASANO.Game.HUD
{
    /// <inheritdoc cref="IMapHUDData" />
    /// <summary>
    /// 要塞HUD数据
    /// </summary>
    public class FortressHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData
        , ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData, IArmyInfoHUDData,
        ICustomLODTransformHUDData
    {
        /// <summary>
        /// Keeps its previous value when the fortress has no hero or no main setting; see
        /// InitByInfo.
        /// </summary>
        private int _mainHeroSettingId;
        public int MainHeroSettingId
        {
            get => _mainHeroSettingId;
            set => this.SetField<int>(ref this._mainHeroSettingId, value, "MainHeroSettingId");
        }
        
        private float _troopHpPercentage;

        public float TroopHpPercentage
        {
            get => _troopHpPercentage;
            set => this.SetField<float>(ref this._troopHpPercentage, value, "TroopHpPercentage");
        }
        
        private float _angerPercentage;
        
        public float AngerPercentage
        {
            get => _angerPercentage;
            set => this.SetField<float>(ref this._angerPercentage, value, "AngerPercentage");
        }

        private bool _isActiveTakingSkill;

        public bool IsActiveTakingSkill
        {
            get => _isActiveTakingSkill;
            set => this.SetField<bool>(ref this._isActiveTakingSkill, value, "IsActiveTakingSkill");
        }
        private uint _castSkillHeroId;

        public uint CastSkillHeroId
        {
            get => _castSkillHeroId;
            set => this.SetField<uint>(ref this._castSkillHeroId, value, "CastSkillHeroId");
        }

        /// <summary>
        /// Filled by GetArmyDisplayType during InitByInfo instead of being copied directly from the
        /// info.
        /// </summary>
        private Main_TableDefine.ArmyHUDDesplayType _armyInfoDisplayType;

        public Main_TableDefine.ArmyHUDDesplayType ArmyInfoDisplayType
        {
            get => _armyInfoDisplayType;
            set => this.SetField<Main_TableDefine.ArmyHUDDesplayType>(ref this._armyInfoDisplayType, value, "ArmyInfoDisplayType");
        }
        
        /// <summary>
        /// Filled from ArmySetting.HeroLv, so it holds the army setting's hero level.
        /// </summary>
        private int _armyLevel;

        public int ArmyLevel
        {
            get => _armyLevel;
            set => this.SetField<int>(ref this._armyLevel, value, "ArmyLevel");
        }

        // 兵种称号id
        private long _armyTeamTitle;

        public long ArmyTeamTitle
        {
            get => _armyTeamTitle;
            set => this.SetField<long>(ref this._armyTeamTitle, value, "ArmyTeamTitle");
        }
        
        // 兵种图标名字
        private string _armyIconName;

        public string ArmyIconName
        {
            get => _armyIconName;
            set => this.SetField<string>(ref this._armyIconName, value, "ArmyIconName");
        }

        /// <summary>
        /// Unlike the city version, this sets no name, guild or country fields, only identity,
        /// combat values, position and army data.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            // The as-cast gives null both for a null argument and for another unit type; either
            // way the method logs and returns with every property unchanged.
            FortressUnitInfo castleInfo = Info as FortressUnitInfo;
            if (castleInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to troop failed");
                return;
            }

            Id = castleInfo.Id;
            State = castleInfo.State;
            RelationType = castleInfo.Relation;
            if (castleInfo.Hero != null)
            {
                if (castleInfo.Hero.MainSetting != null)
                {
                    MainHeroSettingId = castleInfo.Hero.MainSetting.Id;
                }
            }
            TroopHpPercentage = castleInfo.Troop.HpPercentage;
            AngerPercentage = castleInfo.EnergyPercentage;
            Position = castleInfo.Position;
            IsInBattle = castleInfo.IsInBattle;
            // This and the three assignments below all read the same ArmySetting from the info.
            ArmyInfoDisplayType = GetArmyDisplayType(castleInfo);
            ArmyLevel = castleInfo.ArmySetting.HeroLv;
            ArmyTeamTitle = castleInfo.ArmySetting.TeamTitle;
            ArmyIconName = castleInfo.ArmySetting.ArmyMapHudIcon;
        }
        
        //--------------新战
        public override HUDCreateRule GetHUDCreateRule()
        {
            // Ignorable differs from the AlwaysCreate returned by the city, collect point and
            // guild building data.
            return HUDCreateRule.Ignorable;
        }
        
        // 获取兵种称号显示类型
        private Main_TableDefine.ArmyHUDDesplayType GetArmyDisplayType(FortressUnitInfo info)
        {
            // When DisableBetaFeture is false, the table's ArmyTitleCase decides for every
            // fortress type and the switch below is never reached.
            if (!ClientSystem.GameConfig.BattleSetting.DisableBetaFeture)
            {
                // The table's ArmyTitleCase integer is cast directly to ArmyHUDDesplayType, so the
                // table values and the enum numbering must agree.
                return (Main_TableDefine.ArmyHUDDesplayType)info.ArmySetting.ArmyTitleCase;
            }
            // With beta features disabled, a Normal fortress always shows Level and an
            // AttackCastle uses ArmyTitleCase. For example, a Normal fortress whose ArmyTitleCase
            // maps to a title display still gets Level here.
            switch (info.FortressType)
            {
                case Main.Game.Common.CommonDefine.FortressType.Normal:
                    return Main_TableDefine.ArmyHUDDesplayType.Level;
                case Main.Game.Common.CommonDefine.FortressType.AttackCastle:
                    return (Main_TableDefine.ArmyHUDDesplayType)info.ArmySetting.ArmyTitleCase;
            }

            // Any fortress type other than the two handled above falls through to Level.
            return Main_TableDefine.ArmyHUDDesplayType.Level;
        }

        /// <summary>
        /// This is an explicit interface implementation, so callers reach it only through
        /// ICustomLODTransformHUDData. Valid lods are 0 and 1; for lod 2 or -1 the check returns a
        /// default TransformData instead of reaching the list indexer, which would throw.
        /// </summary>
        TransformData ICustomLODTransformHUDData.GetLODParentTransformData(int lod)
        {
            if (lod >= _lodParentTransData.Count || lod < 0)
            {
                return new TransformData();
            }
            return _lodParentTransData[lod];
        }
        
        /// <summary>
        /// Uses the same bounds rule as the parent lookup, but against the template list: lod 0
        /// yields scale 1.2, lod 1 yields 0.7, and anything else gives a default TransformData.
        /// </summary>
        TransformData ICustomLODTransformHUDData.GetLODTemplateTransformData(int lod)
        {
            if (lod >= _lodTemplateTransData.Count || lod < 0)
            {
                return new TransformData();
            }
            return _lodTemplateTransData[lod];
        }
            
        /// <summary>
        /// The field initializer builds this list per instance, so it exists before any lookup.
        /// Both LOD entries use the same offset (0, -63, 0) and leave every other TransformData
        /// member at its default.
        /// </summary>
        private List<TransformData> _lodParentTransData = 
            new List<TransformData>()
            {
                new TransformData()
                {
                    Position = new Vector3(0, -63,0)
                },
                new TransformData()
                {
                    Position = new Vector3(0, -63,0)
                }

                
            };
        
        /// <summary>
        /// Both LODs share the (0, -0.8, 0) offset and differ only in uniform scale: 1.2 at LOD 0
        /// and 0.7 at LOD 1. A third LOD needs an entry here and in the parent list, or the bounds
        /// checks hand back a default TransformData for it.
        /// </summary>
        private List<TransformData> _lodTemplateTransData = 
            new List<TransformData>()
            {
                new TransformData()
                {
                    Position = new Vector3(0, -0.8f, 0),
                    Scale = new Vector3(1.2f, 1.2f, 1.2f)
                },
                new TransformData()
                {
                    Position = new Vector3(0, -0.8f, 0),
                    Scale = new Vector3(0.7f,0.7f,0.7f)
                },
            };
    }
}
