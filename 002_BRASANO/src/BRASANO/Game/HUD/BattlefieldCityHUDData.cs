/*
 * Holds the display state of one battlefield city for its map HUD. InitByInfo copies a
 * BattlefieldCityUnitInfo into the fields through the property setters and derives Points from the
 * city's table setting. Every setter passes its backing field to SetField instead of assigning it
 * directly, so writes from InitByInfo take the same path as writes from outside. The nested
 * PropertyID enum gives the HUD property ids under local names, each equal to a
 * HUDDataPropertyType value. GetHUDCreateRule returns the same rule whatever the data holds.
 */
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 示例-合并类型-战场城池
    /// </summary>
    public class BattlefieldCityHUDData : MapHUDDataBase, ITroopHeroStaticHUDData, ICommonMapHUDData, ITroopValuePercentageData, ITroopHeroSkillHUDData, ITroopMainHeroHUDData
    {
        /// <summary>Ids of the properties under the names the battlefield city HUD switches on.</summary>
        public enum PropertyID
        {
            /// <summary>
            /// Each member casts to the same int as its HUDDataPropertyType counterpart. Several
            /// names differ from their source (Relation for RelationType, UnitState for State, the
            /// BGColor names for BackgroundColor), so match ids by value, not by name.
            /// </summary>
            BrivarioGuildFlagBGColor = HUDDataPropertyType.BrivarioGuildFlagBackgroundColor,
            BrivarioGuildFlagColor = HUDDataPropertyType.BrivarioGuildFlagColor,
            BrivarioGuildFlagType = HUDDataPropertyType.BrivarioGuildFlagType,
            BrivarioOccupationDuration = HUDDataPropertyType.BrivarioOccupationDuration,
            CaoGuildFlagBGColor = HUDDataPropertyType.CaoGuildFlagBackgroundColor,
            CaoGuildFlagColor = HUDDataPropertyType.CaoGuildFlagColor,
            CaoGuildFlagType = HUDDataPropertyType.CaoGuildFlagType,
            CaoOccupationDuration = HUDDataPropertyType.CaoOccupationDuration,
            CityLevel = HUDDataPropertyType.CityLevel,
            CityStar = HUDDataPropertyType.CityStar,
            Country = HUDDataPropertyType.Country,
            CurrentOccupationDuration = HUDDataPropertyType.CurrentOccupationDuration,
            GuildFlagBackgroundColor = HUDDataPropertyType.GuildFlagBackgroundColor,
            GuildFlagColor = HUDDataPropertyType.GuildFlagColor,
            GuildFlagType = HUDDataPropertyType.GuildFlagType,
            GuildName = HUDDataPropertyType.GuildName,
            HasFirstOccupied = HUDDataPropertyType.HasFirstOccupied,
            HelderMainHeroId = HUDDataPropertyType.HelderMainHeroId,
            IsInBattle = HUDDataPropertyType.IsInBattle,
            IsInBattlefield = HUDDataPropertyType.IsInBattlefield,
            IsProtected = HUDDataPropertyType.IsProtected,
            IsRunning = HUDDataPropertyType.IsRunning,
            IsSelfInHelder = HUDDataPropertyType.IsSelfInHelder,
            IsWalledCity = HUDDataPropertyType.IsWalledCity,
            Name = HUDDataPropertyType.Name,
            Position = HUDDataPropertyType.Position,
            Relation = HUDDataPropertyType.RelationType,
            ScoreHasSent = HUDDataPropertyType.ScoreHasSent,
            SiegeShowTime = HUDDataPropertyType.SiegeShowTime,
            UnitState = HUDDataPropertyType.State,
            /// <summary>
            /// No member here covers Points, TroopHpPercentage, AngerPercentage, MainHeroSettingId
            /// or the two skill fields, although each of those also has a setter on this class.
            /// </summary>
            WarAndProtectionVisible = HUDDataPropertyType.WarAndProtectionVisible,
        }

        #region Field

        #region ICommonMapHUDData
        #endregion

        #region ITroopValuePercentageData
        #endregion

        #region ITroopHeroStaticHUDData
        private uint _cityLevel; // 城池等级
        private uint _cityStar;  // 城池星级
        private uint _country; // 阵营
        /// <summary>
        /// Taken from castle.Hero.MainSetting.Id only when both links are non-null. Otherwise it
        /// keeps whatever it held before InitByInfo ran, which is zero on a new instance.
        /// </summary>
        private int _mainHeroSettingId; // 主将配置Id
        private uint _guildFlagType; // 帮会旗帜图标类型
        private uint _guildFlagColor; // 帮会旗帜图标颜色
        private uint _guildFlagBackgroundColor; // 帮会旗帜背景色
        /// <summary>
        /// Percentages are stored exactly as the unit info supplies them; no clamping or scaling
        /// happens in this class.
        /// </summary>
        private float _troopHpPercentage; // 兵量百分比
        private float _angerPercentage; // 怒气百分比
        #endregion

        #region ITroopHeroSkillHUDData
        /// <summary>
        /// InitByInfo never assigns either skill field, so they stay false and zero unless set
        /// through their properties.
        /// </summary>
        private bool _isActiveTakingSkill; // 战法表现出 Active：true、Passive：false
        private uint _castSkillHeroId; // 施法将领Id
        #endregion

        #region ITroopHeroHelderHUDData
        private bool _isSelfInHelder; // 自己部队是否加入参军
        /// <summary>
        /// InitByInfo resets this to 0 on every call, while _isSelfInHelder is left as it was.
        /// </summary>
        private int _helderMainHeroId; // 参军主将Id
        #endregion

        #region ITroopMainHeroHUDData
        #endregion

        #region 战场城池兵力怒气显示
        private bool _isProtected; // 战场城池保护中
        private long _siegeShowTime;//战场城池显示开始时间
        private bool _hasFirstOccupied;//是否是初次占领
        /// <summary>
        /// Set to true by InitByInfo rather than read from the unit info.
        /// </summary>
        private bool _isInBattlefield; // 是否处于战场整体
        /// <summary>
        /// Not copied from the unit info. InitByInfo picks it from the city's table setting and
        /// leaves it unchanged when that setting is null.
        /// </summary>
        private int _points;//占领积分
        private bool _isWalledCity;  // 是否是城墙城池
        private long _currentOccupationDuration;  // 该玩家占领该城池的总时间
        /// <summary>
        /// The Brivario and Cao fields hold one value per side, kept next to the single
        /// current-owner values, so both sides can be read at once.
        /// </summary>
        private long _brivarioOccupationDuration;  // 阵营1的玩家占领该城池的总时间
        private long _caoOccupationDuration;  // 阵营2的玩家占领该城池的总时间
        private uint _brivarioGuildFlagType;       // 被势力1占领时帮会旗帜图标类型
        private uint _brivarioGuildFlagColor;      // 被势力1占领时帮会旗帜图标颜色
        private uint _brivarioGuildFlagBackgroundColor;  // 被势力1占领时帮会旗帜背景色
        private uint _caoGuildFlagType;       // 被势力2占领时帮会旗帜图标类型
        private uint _caoGuildFlagColor;      // 被势力2占领时帮会旗帜图标颜色
        private uint _caoGuildFlagBackgroundColor;  // 被势力2占领时帮会旗帜背景色
        #endregion
        #endregion

        #region ICommonMapHUDData
        #region FormificationAndWarText
        private bool _isRunning;
        #endregion

        private bool _warAndProtectionVisible;
        #endregion

        /// <summary>
        /// Copied directly from castle.ScoreHasSent; nothing else in this class changes it.
        /// </summary>
        private bool _scoreHasSent;

        #region ITroopValuePercentageData
        public uint CityLevel { get { return _cityLevel; } set { this.SetField(ref _cityLevel, value); } }
        public uint CityStar { get { return _cityStar; } set { this.SetField(ref _cityStar, value); } }
        public uint Country { get { return _country; } set { this.SetField(ref _country, value); } }
        public int MainHeroSettingId { get { return _mainHeroSettingId; } set { this.SetField(ref _mainHeroSettingId, value); } }
        public uint GuildFlagType { get { return _guildFlagType; } set { this.SetField(ref _guildFlagType, value); } }
        public uint GuildFlagColor { get { return _guildFlagColor; } set { this.SetField(ref _guildFlagColor, value); } }
        public uint GuildFlagBackgroundColor { get { return _guildFlagBackgroundColor; } set { this.SetField(ref _guildFlagBackgroundColor, value); } }
        public float TroopHpPercentage { get { return _troopHpPercentage; } set { this.SetField(ref _troopHpPercentage, value); } }
        public float AngerPercentage { get { return _angerPercentage; } set { this.SetField(ref _angerPercentage, value); } }
        #endregion

        #region ITroopHeroSkillHUDData
        public bool IsActiveTakingSkill { get { return _isActiveTakingSkill; } set { this.SetField(ref _isActiveTakingSkill, value); } }
        public uint CastSkillHeroId { get { return _castSkillHeroId; } set { this.SetField(ref _castSkillHeroId, value); } }
        #endregion

        #region ITroopHeroHelderHUDData
        public bool IsSelfInHelder { get { return _isSelfInHelder; } set { this.SetField(ref _isSelfInHelder, value); } }
        public int HelderMainHeroId { get { return _helderMainHeroId; } set { this.SetField(ref _helderMainHeroId, value); } }
        #endregion

        #region 战场城池兵力怒气显示
        public bool IsProtected { get { return _isProtected; } set { this.SetField(ref _isProtected, value); } }
        public long SiegeShowTime { get { return _siegeShowTime; } set { this.SetField(ref _siegeShowTime, value); } }
        public bool HasFirstOccupied { get { return _hasFirstOccupied; } set { this.SetField(ref _hasFirstOccupied, value); } }
        public bool IsInBattlefield { get { return _isInBattlefield; } set { this.SetField(ref _isInBattlefield, value); } }
        public int Points { get { return _points; } set { this.SetField(ref _points, value); } }
        public bool IsWalledCity { get { return _isWalledCity; } set { this.SetField(ref _isWalledCity, value); } }
        public long CurrentOccupationDuration { get { return _currentOccupationDuration; } set { this.SetField(ref _currentOccupationDuration, value); } }
        public long BrivarioOccupationDuration { get { return _brivarioOccupationDuration; } set { this.SetField(ref _brivarioOccupationDuration, value); } }
        public long CaoOccupationDuration { get { return _caoOccupationDuration; } set { this.SetField(ref _caoOccupationDuration, value); } }
        public uint BrivarioGuildFlagType { get { return _brivarioGuildFlagType; } set { this.SetField(ref _brivarioGuildFlagType, value); } }
        public uint BrivarioGuildFlagColor { get { return _brivarioGuildFlagColor; } set { this.SetField(ref _brivarioGuildFlagColor, value); } }
        public uint BrivarioGuildFlagBackgroundColor { get { return _brivarioGuildFlagBackgroundColor; } set { this.SetField(ref _brivarioGuildFlagBackgroundColor, value); } }
        public uint CaoGuildFlagType { get { return _caoGuildFlagType; } set { this.SetField(ref _caoGuildFlagType, value); } }
        public uint CaoGuildFlagColor { get { return _caoGuildFlagColor; } set { this.SetField(ref _caoGuildFlagColor, value); } }
        public uint CaoGuildFlagBackgroundColor { get { return _caoGuildFlagBackgroundColor; } set { this.SetField(ref _caoGuildFlagBackgroundColor, value); } }
        #endregion

        #region ICommonMapHUDData
        #region FormificationAndWarText
        public bool IsRunning { get { return _isRunning; } set { this.SetField(ref _isRunning, value); } }
        #endregion

        public bool WarAndProtectionVisible { get { return _warAndProtectionVisible; } set { this.SetField(ref _warAndProtectionVisible, value); } }
        #endregion

        public bool ScoreHasSent { get { return _scoreHasSent; } set { this.SetField(ref _scoreHasSent, value); } }

        #region Override
        /// <summary>
        /// Info must be a BattlefieldCityUnitInfo. Any other type, or null, logs an error and
        /// returns with every field left unchanged.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            BattlefieldCityUnitInfo castle = Info as BattlefieldCityUnitInfo;
            if (castle == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                return;
            }

            // Id, State, RelationType, Name, GuildName, Position and IsInBattle are inherited
            // members, assigned here alongside this class's own properties.
            Id = castle.Id;
            IsRunning = castle.IsRunning;
            State = castle.State;
            RelationType = castle.Relation;
            Name = castle.Name;
            GuildName = castle.GuildName;
            // Both links are checked because either can be null. When one is null,
            // MainHeroSettingId keeps its old value instead of being reset.
            if (castle.Hero != null
                && castle.Hero.MainSetting != null)
            {
                MainHeroSettingId = castle.Hero.MainSetting.Id;
            }
            TroopHpPercentage = castle.Troop.HpPercentage;
            AngerPercentage = castle.EnergyPercentage;
            Position = castle.Position;
            Country = castle.Country;
            GuildFlagType = castle.GuildFlagType;
            GuildFlagColor = castle.GuildFlagColor;
            GuildFlagBackgroundColor = castle.GuildFlagBackgroundColor;
            CityLevel = castle.Level;
            CityStar = castle.Star;
            AngerPercentage = castle.EnergyPercentage;

            // Cleared on each init, so no earlier main hero id survives a re-init with new unit
            // info.
            HelderMainHeroId = 0;
            IsInBattle = castle.IsInBattle;
            // Must be assigned before the Points branch below, which reads this property back.
            HasFirstOccupied = castle.HasFirstOccupied;//是否是初次占领
            IsInBattlefield = true;//是否处于战场
            // Points depends on HasFirstOccupied. For example, with ContinuePoint 20 and
            // FirstPoint 100, a true flag gives Points 20 and a false flag gives 100. A null
            // TableSetting skips both branches and leaves Points as it was.
            if (castle.TableSetting != null)
            {
                if (HasFirstOccupied)
                {
                    Points = castle.TableSetting.ContinuePoint;
                }
                else
                {
                    Points = castle.TableSetting.FirstPoint;
                }
            }
            IsWalledCity = castle.IsWalledCity;  // 是否是城墙城池
            CurrentOccupationDuration = castle.CurrentOccupationDuration;  // 该玩家占领该城池的总时间
            BrivarioOccupationDuration = castle.BrivarioOccupationDuration;  // 阵营1的玩家占领该城池的总时间
            CaoOccupationDuration = castle.CaoOccupationDuration;  // 阵营2的玩家占领该城池的总时间
            BrivarioGuildFlagType = castle.BrivarioGuildFlagType;       // 被势力1占领时帮会旗帜图标类型
            BrivarioGuildFlagColor = castle.BrivarioGuildFlagColor;      // 被势力1占领时帮会旗帜图标颜色
            BrivarioGuildFlagBackgroundColor = castle.BrivarioGuildFlagBackgroundColor;  // 被势力1占领时帮会旗帜背景色
            CaoGuildFlagType = castle.CaoGuildFlagType;       // 被势力2占领时帮会旗帜图标类型
            CaoGuildFlagColor = castle.CaoGuildFlagColor;      // 被势力2占领时帮会旗帜图标颜色
            CaoGuildFlagBackgroundColor = castle.CaoGuildFlagBackgroundColor;  // 被势力2占领时帮会旗帜背景色
            ScoreHasSent = castle.ScoreHasSent;
        }

        /// <summary>
        /// The rule is fixed and depends on none of the fields above.
        /// </summary>
        public override HUDCreateRule GetHUDCreateRule()
        {
            return HUDCreateRule.AlwaysCreate;
        }
        #endregion

    }
}
