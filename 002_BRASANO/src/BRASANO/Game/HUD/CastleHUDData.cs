/*
 * Holds display values for a castle marker: level, country with its empire and country positions,
 * guild flag, owner avatar icon, frame and title, troop hit points and energy, guild-leader flag
 * and main hero. InitByInfo copies these from a CastleUnitInfo after checking its type; a null or
 * other info is logged and leaves the object as it was. The skill-casting and holder flags are not
 * written by InitByInfo and keep the values set through their properties. GetHUDCreateRule always
 * returns AlwaysCreate, so castles, like bunkers, always get a HUD.
 */
using System;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public class CastleHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData, ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData
    {
        public uint CastleLevel
        {
            get => _castleLevel;
            set => SetField(ref _castleLevel, value);
        }

        public uint Country
        {
            get => _country;
            set => SetField(ref _country, value);
        }

        /// <summary>
        /// EmpirePosition and CountryPosition are copied raw from the unit info; this class
        /// attaches no meaning to their numbers.
        /// </summary>
        public uint EmpirePosition
        {
            get => _empirePosition;
            set => SetField(ref _empirePosition, value);
        }

        public uint CountryPosition
        {
            get => _countryPosition;
            set => SetField(ref _countryPosition, value);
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

        public int MainHeroSettingId
        {
            get => _mainHeroSettingId;
            set => SetField(ref _mainHeroSettingId, value);
        }

        /// <summary>
        /// AvatarIconId, AvatarFrameId and CurCharacterTitleId are ids copied straight from the
        /// info; no lookup happens here.
        /// </summary>
        public uint AvatarIconId
        {
            get => _avatarIconId;
            set => SetField(ref _avatarIconId, value);
        }

        public uint AvatarFrameId
        {
            get => _avatarFrameId;
            set => SetField(ref _avatarFrameId, value);
        }

        public uint CurCharacterTitleId
        {
            get => _curCharacterTitleId;
            set => SetField(ref _curCharacterTitleId, value);
        }

        public float TroopHpPercentage
        {
            get => _troopHpPercentage;
            set => SetField(ref _troopHpPercentage, value);
        }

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

        /// <summary>
        /// IsSelfInHelder and HelderMainHeroId describe a holder; of the two, InitByInfo only
        /// touches HelderMainHeroId, which it resets to 0.
        /// </summary>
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

        public bool IsGuildLeader
        { 
            get => _isGuildLeader;
            set => SetField(ref _isGuildLeader, value);
        }

        /// <summary>
        /// Backing fields for the properties above; in this class each one is written only through
        /// its property's SetField call.
        /// </summary>
        private uint _castleLevel;
        private uint _country;
        private uint _empirePosition;
        private uint _countryPosition;
        private uint _guildFlagType;
        private uint _guildFlagColor;
        private uint _guildFlagBackgroundColor;
        private int _mainHeroSettingId;
        private uint _avatarIconId;
        private uint _avatarFrameId;
        private uint _curCharacterTitleId;

        private float _troopHpPercentage;
        private float _angerPercentage;

        private bool _isActiveTakingSkill;
        private uint _castSkillHeroId;
        private bool _isSelfInHelder;
        private int _helderMainHeroId;

        private bool _isGuildLeader;

        public override void InitByInfo(IUnitInfo Info)
        {
            CastleUnitInfo tmpInfo = Info as CastleUnitInfo;
            if (tmpInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                return;
            }

            Id = tmpInfo.Id;
            State = tmpInfo.State;
            RelationType = tmpInfo.Relation;
            Name = tmpInfo.Name;
            GuildName = tmpInfo.GuildName;

            // The main hero id is taken only when both Hero and MainSetting exist; otherwise the
            // earlier value stays, which is 0 for a new instance.
            if (tmpInfo.Hero != null && tmpInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = tmpInfo.Hero.MainSetting.Id;
            }
            // Hit points come from the troop and energy from EnergyPercentage, both passed through
            // unscaled.
            TroopHpPercentage = tmpInfo.Troop.HpPercentage;
            AngerPercentage = tmpInfo.EnergyPercentage;
            Position = tmpInfo.Position;
            Country = tmpInfo.Country;
            CountryPosition = tmpInfo.CountryPosition;
            EmpirePosition = tmpInfo.EmpirePosition;
            GuildFlagType = tmpInfo.GuildFlagType;
            GuildFlagColor = tmpInfo.GuildFlagColor;
            GuildFlagBackgroundColor = tmpInfo.GuildFlagBackgroundColor;
            AvatarIconId = tmpInfo.AvatarIconId;
            AvatarFrameId = tmpInfo.AvatarFrameId;
            CurCharacterTitleId = tmpInfo.CurCharacterTitleId;

            if (tmpInfo.Hero != null && tmpInfo.Hero.MainSetting != null)
            {
                MainHeroSettingId = tmpInfo.Hero.MainSetting.Id;
            }
            CastleLevel = tmpInfo.CastleLevel;
            AngerPercentage = tmpInfo.EnergyPercentage;

            // Reset to 0 on each successful init; the info supplies no holder hero.
            HelderMainHeroId = 0;

            // Guild leader status comes straight from the info and is refreshed on every init.
            IsGuildLeader = tmpInfo.IsGuildLeader;

            // IsInBattle is a base-class property set from the info's battle flag.
            IsInBattle = tmpInfo.IsInBattle;
        }

        /// <summary>
        /// Castles report AlwaysCreate, unlike caves, which report Ignorable.
        /// </summary>
        public override HUDCreateRule GetHUDCreateRule()
        {
            return HUDCreateRule.AlwaysCreate;
        }
    }
}
