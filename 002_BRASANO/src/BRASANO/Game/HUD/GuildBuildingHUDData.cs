/*
 * Holds the HUD state for a guild building on the map. InitByInfo copies a GuildBuildingUnitInfo's
 * identity, relation, names, main hero, troop health, energy, position, country, guild banner and
 * battle flag into properties whose setters route through SetField. The upper-case constants tie
 * these properties to HUDDataPropertyType values. The class carries the same hero, skill and
 * holder properties as the city data but has no level, star, protection or siege-time fields.
 * GetHUDCreateRule reports AlwaysCreate.
 */
#region Using

using BRASANO.Game.Map;

#endregion

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 联盟建筑HUD数据 
    /// </summary>
    public class GuildBuildingHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData
        , ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int COUNTRY_PROP = (int)HUDDataPropertyType.Country;
        /// <summary>
        /// These constants take the same enum values as the city's _PropertyID constants under
        /// different names, so both classes resolve to identical property ids. There is no constant
        /// here for Position.
        /// </summary>
        public const int GUILD_FLAG_BG_COLOR_PROP = (int)HUDDataPropertyType.GuildFlagBackgroundColor;
        public const int GUILD_FLAG_COLOR_PROP = (int)HUDDataPropertyType.GuildFlagColor;
        public const int GUILD_FLAG_TYPE_PROP = (int)HUDDataPropertyType.GuildFlagType;
        public const int GUILD_NAME_PROP = (int)HUDDataPropertyType.GuildName;
        public const int HELDER_MAIN_HEROID_PROP = (int)HUDDataPropertyType.HelderMainHeroId;
        public const int IS_IN_BATTLE_PROP = (int)HUDDataPropertyType.IsInBattle;
        public const int IS_SELF_IN_HELDER_PROP = (int)HUDDataPropertyType.IsSelfInHelder;
        public const int NAME_PROP = (int)HUDDataPropertyType.Name;
        public const int RELATION_TYPE_PROP = (int)HUDDataPropertyType.RelationType;
        public const int STATE_PROP = (int)HUDDataPropertyType.State;

        /// <summary>
        /// The explicit 0 matches the uint default, so country reads 0 until InitByInfo runs.
        /// </summary>
        private uint _country = 0;

        public uint Country
        {
            get => _country;
            set => this.SetField<uint>(ref this._country, value, "Country");
        }
        
        /// <summary>
        /// Keeps its previous value when the building has no hero or no main setting; see
        /// InitByInfo.
        /// </summary>
        private int _mainHeroSettingId;
        public int MainHeroSettingId
        {
            get => _mainHeroSettingId;
            set => this.SetField<int>(ref this._mainHeroSettingId, value, "MainHeroSettingId");
        }

        private uint _guildFlagType;

        public uint GuildFlagType
        {
            get => _guildFlagType;
            set => this.SetField<uint>(ref this._guildFlagType, value, "GuildFlagType");
        }

        private uint _guildFlagColor;

        public uint GuildFlagColor
        {
            get => _guildFlagColor;
            set => this.SetField<uint>(ref this._guildFlagColor, value, "GuildFlagColor");
        }
        private uint _guildFlagBackgroundColor;
        public uint GuildFlagBackgroundColor
        {
            get => _guildFlagBackgroundColor;
            set => this.SetField<uint>(ref this._guildFlagBackgroundColor, value, "GuildFlagBackgroundColor");
        }
        
        /// <summary>
        /// Copied unchanged from the troop's HpPercentage, with no clamping.
        /// </summary>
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

        /// <summary>
        /// Neither this flag, CastSkillHeroId nor IsSelfInHelder is written in InitByInfo, so they
        /// change only when other code sets them.
        /// </summary>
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
        private bool _isSelfInHelder;

        public bool IsSelfInHelder
        {
            get => _isSelfInHelder;
            set => this.SetField<bool>(ref this._isSelfInHelder, value, "IsSelfInHelder");
        }
        /// <summary>
        /// InitByInfo sets this to 0 on every call, whatever the unit info holds.
        /// </summary>
        private int _helderMainHeroId;

        public int HelderMainHeroId
        {
            get => _helderMainHeroId;
            set => this.SetField<int>(ref this._helderMainHeroId, value, "HelderMainHeroId");
        }

        /// <summary>
        /// Assigns the properties one at a time through their setters, in the order listed.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            // A null argument and an info of another unit type both make this null and take the
            // logged early exit.
            GuildBuildingUnitInfo guildBuilding = Info as GuildBuildingUnitInfo;
            if (guildBuilding == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to GuildBuild failed");
                // Returning here leaves every property holding whatever it had before.
                return;
            }

            Id = guildBuilding.Id;
            State = guildBuilding.State;
            RelationType = guildBuilding.Relation;
            Name = guildBuilding.Name;
            GuildName = guildBuilding.GuildName;
            // If Hero or its MainSetting is null, MainHeroSettingId is skipped rather than
            // cleared, so it is 0 only on a fresh instance.
            if (guildBuilding.Hero != null)
            {
                if (guildBuilding.Hero.MainSetting != null)
                {
                    MainHeroSettingId = guildBuilding.Hero.MainSetting.Id;
                }
            }
            TroopHpPercentage = guildBuilding.Troop.HpPercentage;
            AngerPercentage = guildBuilding.EnergyPercentage;
            // Position is a base-class property, assigned here like the others.
            Position = guildBuilding.Position;
            Country = guildBuilding.Country;
            GuildFlagType = guildBuilding.GuildFlagType;
            GuildFlagColor = guildBuilding.GuildFlagColor;
            GuildFlagBackgroundColor = guildBuilding.GuildFlagBackgroundColor;
            AngerPercentage = guildBuilding.EnergyPercentage;
            //--------------新战
            HelderMainHeroId = 0;
            IsInBattle = guildBuilding.IsInBattle;
        }
        
        //--------------新战
        public override HUDCreateRule GetHUDCreateRule()
        {
            // Same rule as the city and collect point data; only the fortress data returns
            // Ignorable.
            return HUDCreateRule.AlwaysCreate;
        }
    }
}
