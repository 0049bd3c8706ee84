/*
 * Holds the HUD state for a city on the map. InitByInfo copies a CityUnitInfo's identity,
 * relation, names, main hero, troop health, energy, position, country, guild banner, level, star
 * and battle flag into properties whose setters all route through the base SetField helper. The
 * integer constants pair each displayed property with its HUDDataPropertyType value, so HUD code
 * can refer to properties by id. IsActiveTakingSkill, CastSkillHeroId, IsSelfInHelder, IsProtected
 * and SiegeShowTime are never written by InitByInfo, so they change only when other code sets
 * them. GetHUDCreateRule reports AlwaysCreate.
 */
#region Using

using System;
using BRASANO.Game.Map;
using UnityEngine;

#endregion

namespace BRASANO.Game.HUD
{
    /// <inheritdoc cref="IMapHUDData" />
    /// <summary>
    /// 城市HUD数据 
    /// </summary>
    public class CityHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData 
        , ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int CityData_IsProtected_PropertyID = (int)HUDDataPropertyType.IsProtected;
        public const int CityData_Level_PropertyID = (int)HUDDataPropertyType.CityLevel;
        public const int CityData_SiegeShowTime_PropertyID = (int)HUDDataPropertyType.SiegeShowTime;
        public const int CityData_Star_PropertyID = (int)HUDDataPropertyType.CityStar;
        public const int Country_PropertyID = (int)HUDDataPropertyType.Country;
        public const int EntityData_RelationType_PropertyID = (int)HUDDataPropertyType.RelationType;
        public const int GuildFlagBackgroundColor_PropertyID = (int)HUDDataPropertyType.GuildFlagBackgroundColor;
        public const int GuildFlagColor_PropertyID = (int)HUDDataPropertyType.GuildFlagColor;
        public const int GuildFlag_PropertyID = (int)HUDDataPropertyType.GuildFlagType;
        public const int GuildName_PropertyID = (int)HUDDataPropertyType.GuildName;
        /// <summary>
        /// The property behind this id is reset to 0 on every InitByInfo call, whatever the unit
        /// info holds.
        /// </summary>
        public const int HelderMainHeroId_PropertyID = (int)HUDDataPropertyType.HelderMainHeroId;
        public const int IsInBattle_PropertyID = (int)HUDDataPropertyType.IsInBattle;
        public const int IsSelfInHelder_PropertyID = (int)HUDDataPropertyType.IsSelfInHelder;
        public const int Name_PropertyID = (int)HUDDataPropertyType.Name;
        public const int Position_PropertyID = (int)HUDDataPropertyType.Position;
        /// <summary>
        /// The constant is named UnitState while the enum member it takes is State; HUD code refers
        /// to it by this constant name.
        /// </summary>
        public const int UnitState_PropertyID = (int)HUDDataPropertyType.State;

        private uint _cityLevel;

        /// <summary>
        /// Copied from CityUnitInfo.Level in InitByInfo and looked up under
        /// CityData_Level_PropertyID.
        /// </summary>
        public uint CityLevel
        {
            get => _cityLevel;
            // Each setter in this class has this shape: the backing field goes by ref to SetField
            // along with the property's own name as a string. Renaming a property therefore also
            // means changing this string so the two keep matching.
            set => this.SetField<uint>(ref this._cityLevel, value, "CityLevel");
        }

        private uint _cityStar;

        public uint CityStar
        {
            get => _cityStar;
            set => this.SetField<uint>(ref this._cityStar, value, "CityStar");
        }

        /// <summary>
        /// The explicit 0 is the same as the uint default, so a city whose info is never applied
        /// reports country 0.
        /// </summary>
        private uint _country = 0;

        public uint Country
        {
            get => _country;
            set => this.SetField<uint>(ref this._country, value, "Country");
        }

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
        /// Taken straight from the troop's HpPercentage with no clamping or scaling, so its range
        /// is whatever the unit info supplies.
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
        /// This flag and CastSkillHeroId are not assigned in InitByInfo.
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
        private int _helderMainHeroId;

        public int HelderMainHeroId
        {
            get => _helderMainHeroId;
            set => this.SetField<int>(ref this._helderMainHeroId, value, "HelderMainHeroId");
        }
        /// <summary>
        /// Block-bodied accessors, but the behaviour is the same as the expression-bodied
        /// properties: a plain read and a SetField write.
        /// </summary>
        private bool _isProtected;
        public bool IsProtected
        {
            get
            {
                return _isProtected;
            }
            set
            {
                this.SetField<bool>(ref this._isProtected, value, "IsProtected");
            }
        }

        /// <summary>
        /// Stored as the long it is given; InitByInfo never writes it, so it stays 0 until other
        /// code sets it.
        /// </summary>
        private long _siegeShowTime;
        public long SiegeShowTime
        {
            get
            {
                return _siegeShowTime;
            }
            set
            {
                this.SetField<long>(ref this._siegeShowTime, value, "SiegeShowTime");
            }
        }

        /// <summary>
        /// Assigns the properties one by one through their setters, in the order listed, from the
        /// unit info.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            // The as-cast yields null both for a null argument and for an info of another unit
            // type, and both cases take the same logged early exit.
            CityUnitInfo castleInfo = Info as CityUnitInfo;
            if (castleInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                // Returning here leaves every property at its previous value, so a reused instance
                // keeps the data it already held.
                return;
            }

            Id = castleInfo.Id;
            State = castleInfo.State;
            RelationType = castleInfo.Relation;
            Name = castleInfo.Name;
            GuildName = castleInfo.GuildName;
            // When Hero or its MainSetting is missing, MainHeroSettingId is not reset and keeps
            // its previous value, which is 0 on a fresh instance.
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
            Country = castleInfo.Country;
            GuildFlagType = castleInfo.GuildFlagType;
            GuildFlagColor = castleInfo.GuildFlagColor;
            GuildFlagBackgroundColor = castleInfo.GuildFlagBackgroundColor;
            CityLevel = castleInfo.Level;
            CityStar = castleInfo.Star;
            AngerPercentage = castleInfo.EnergyPercentage;
            //--------------新战
            HelderMainHeroId = 0;
            IsInBattle = castleInfo.IsInBattle;
        }
        
        //--------------新战
        public override HUDCreateRule GetHUDCreateRule()
        {
            // Cities report AlwaysCreate, as the collect point and guild building data do; the
            // fortress data returns Ignorable.
            return HUDCreateRule.AlwaysCreate;
        }

    }
}
