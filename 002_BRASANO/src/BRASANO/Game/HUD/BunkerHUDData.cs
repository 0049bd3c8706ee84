/*
 * Holds display values for a bunker marker, including troop hit points, energy, level and guild
 * flag, and exposes them through several HUD interfaces. InitByInfo copies them from a
 * BunkerUnitInfo; a null or differently typed info is logged and the call returns with nothing
 * changed. InitByInfo never touches IsActiveTakingSkill, CastSkillHeroId or IsSelfInHelder, so
 * they keep whatever was last set through their properties. GetHUDCreateRule always answers
 * AlwaysCreate.
 */
using System;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public class BunkerHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData, ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData
    {
        public uint Country
        {
            get => _country;
            set => SetField(ref _country, value);
        }

        public int MainHeroSettingId
        {
            get => _mainHeroSettingId;
            set => SetField(ref _mainHeroSettingId, value);
        }

        public uint GuildFlagType
        {
            get => _guildFlagType;
            set => SetField(ref _guildFlagType, value);
        }

        public uint GuildFlagColor
        {
            get => _guildFlagColor;
            set => SetField(ref _guildFlagColor, value);
        }

        public uint GuildFlagBackgroundColor
        {
            get => _guildFlagBackgroundColor;
            set => SetField(ref _guildFlagBackgroundColor, value);
        }

        /// <summary>
        /// Copied from Troop.HpPercentage and passed through without scaling or clamping, so its
        /// range is whatever the unit info uses.
        /// </summary>
        public float TroopHpPercentage
        {
            get => _troopHpPercentage;
            set => SetField(ref _troopHpPercentage, value);
        }

        /// <summary>
        /// Filled from the unit info's EnergyPercentage.
        /// </summary>
        public float AngerPercentage
        {
            get => _angerPercentage;
            set => SetField(ref _angerPercentage, value);
        }

        public bool IsActiveTakingSkill
        {
            get => _isActiveTakingSkill;
            set => SetField(ref _isActiveTakingSkill, value);
        }

        public uint CastSkillHeroId
        {
            get => _castSkillHeroId;
            set => SetField(ref _castSkillHeroId, value);
        }

        public bool IsSelfInHelder
        {
            get => _isSelfInHelder;
            set => SetField(ref _isSelfInHelder, value);
        }

        public int HelderMainHeroId
        {
            get => _helderMainHeroId;
            set => SetField(ref _helderMainHeroId, value);
        }

        /// <summary>
        /// Set from the info's Level in InitByInfo.
        /// </summary>
        public uint BunkerLevel
        {
            get => _bunkerLevel;
            set => SetField(ref _bunkerLevel, value);
        }

        private uint _country;
        private int _mainHeroSettingId;
        private uint _guildFlagType;
        private uint _guildFlagColor;
        private uint _guildFlagBackgroundColor;
        private float _troopHpPercentage;
        private float _angerPercentage;
        private bool _isActiveTakingSkill;
        private uint _castSkillHeroId;
        private bool _isSelfInHelder;
        private int _helderMainHeroId;
        private uint _bunkerLevel;

        public override void InitByInfo(IUnitInfo Info)
        {
            BunkerUnitInfo tmpInfo = Info as BunkerUnitInfo;
            if (tmpInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to bunker failed");
                return;
            }

            Id = tmpInfo.Id;
            State = tmpInfo.State;
            RelationType = tmpInfo.Relation;
            Name = tmpInfo.Name;
            GuildName = tmpInfo.GuildName;

            // If the bunker has no hero, or the hero has no main setting, MainHeroSettingId is
            // left unchanged. That is 0 on a new object, or the previous value if this instance is
            // initialized again.
            if (tmpInfo.Hero != null && tmpInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = tmpInfo.Hero.MainSetting.Id;
            }

            BunkerLevel = tmpInfo.Level;
            TroopHpPercentage = tmpInfo.Troop.HpPercentage;
            AngerPercentage = tmpInfo.EnergyPercentage;

            Position = tmpInfo.Position;
            Country = tmpInfo.Country;
            GuildFlagType = tmpInfo.GuildFlagType;
            GuildFlagColor = tmpInfo.GuildFlagColor;
            GuildFlagBackgroundColor = tmpInfo.GuildFlagBackgroundColor;
            AngerPercentage = tmpInfo.EnergyPercentage;

            // The holder hero id is reset to 0 on every successful init rather than taken from the
            // info.
            HelderMainHeroId = 0;

            // IsInBattle belongs to the base class and mirrors the unit info's battle flag.
            IsInBattle = tmpInfo.IsInBattle;
        }

        public override HUDCreateRule GetHUDCreateRule()
        {
            return HUDCreateRule.AlwaysCreate;
        }
    }
}
