/*
 * Drives the on-map HUD for a battlefield city: it builds anchor transforms and widgets for two
 * levels of detail, then keeps them in step with a BattlefieldCityHUDData model. InitTemplate
 * places its widgets under the transforms set up in InitLODParent, so the anchors have to exist
 * before the widgets are created. HandleHUDDataChanged turns each changed property id into a
 * handler queued through ScheduleRefreshHUDFunc. Each handler receives the whole data object, so
 * several of them combine the changed value with other current flags such as IsWalledCity,
 * ScoreHasSent, IsInBattlefield or IsRunning. Every handler reaches the widget fields directly, so
 * those fields must be filled before any data change is handled.
 */
using UnityEngine;

using BRASANO.Game.Map;

using ClientSystem;

using Game.Protobuf.Entity;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// City HUD bound to BattlefieldCityHUDData and assigned to the CityHUD LOD group. LOD0 splits
    /// into an upper guild section and a lower full-info section, while LOD1 shows a simpler block
    /// with a status widget.
    /// </summary>
    public class BattlefieldCityHUD : MapHUDBase<BattlefieldCityHUDData>
    {
        #region 组件
        /// <summary>
        /// The three anchors are public and shown in the inspector under this header. They are also
        /// passed by ref to InitParentByPos, which can therefore assign them.
        /// </summary>
        [Header("LOD Parent")]
        // LOD0 上方 - 军团旗帜
        public Transform CityHUDUpper_LOD0_Parent;
        // LOD0 下方 - 全信息血量
        public Transform CityHUDNormal_LOD0_Parent;
        // LOD1 下方 - 简单信息血量
        public Transform CityHUDNormal_LOD1_Parent;

        /// <summary>
        /// These widget fields are assigned by ref in InitTemplate and stay null until then, so no
        /// data handler may run earlier.
        /// </summary>
        [Header("LOD0 Components")]
        // LOD0 关卡信息
        private Widget_MapObject_BasicInfo_CityTemplate BasicInfoCity_LOD0;
        // LOD0 - 军团信息
        private Widget_MapObject_GuildInfo_CityTemplate GuildInfoCity_LOD0;

        [Header("LOD1 Components")]
        // LOD1 关卡信息
        private Widget_MapObject_BasicInfo_SimpleTemplate BasicInfo_Simple_LOD1;
        // LOD1 状态信息
        private Widget_MapObject_StatusTemplate Status_LOD1;
        #endregion

        protected override HLODGroupType SetLODGroupType => HLODGroupType.CityHUD;

        /// <summary>
        /// Sets the local offset of each anchor. The upper LOD0 anchor sits 300 units above the
        /// origin, and both lower anchors sit 240 below it. The lower LOD0 anchor also moves 70
        /// along z, which the LOD1 anchor does not.
        /// </summary>
        protected override void InitLODParent()
        {
            InitParentByPos(ref CityHUDUpper_LOD0_Parent, nameof(CityHUDUpper_LOD0_Parent), new Vector3(0, 300, 0));
            InitParentByPos(ref CityHUDNormal_LOD0_Parent, nameof(CityHUDNormal_LOD0_Parent), new Vector3(0, -240, 70));
            InitParentByPos(ref CityHUDNormal_LOD1_Parent, nameof(CityHUDNormal_LOD1_Parent), new Vector3(0, -240, 0));
        }

        protected override void InitTemplate()
        {
            // Both LOD0 widgets are scaled to 1.2 and the LOD1 basic block to 1.4. Status_LOD1
            // passes no scale, so it takes whatever default CreateHUDComponentTemplate uses.
            this.CreateHUDComponentTemplate(ref BasicInfoCity_LOD0, CityHUDNormal_LOD0_Parent, new Vector3(0, 26f, 0f), new Vector3(1.2f, 1.2f, 1.2f));
            this.CreateHUDComponentTemplate(ref GuildInfoCity_LOD0, CityHUDUpper_LOD0_Parent, new Vector3(0, 15, 0), new Vector3(1.2f, 1.2f, 1.2f));

            // Both LOD1 widgets share one parent and are separated only by their local y offsets,
            // -2 and 200.
            this.CreateHUDComponentTemplate(ref BasicInfo_Simple_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, -2, 0f), new Vector3(1.4f, 1.4f, 1.4f));
            this.CreateHUDComponentTemplate(ref Status_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, 200, 0f));
        }

        /// <summary>
        /// Each recognised property id queues exactly one handler. Ids that no case lists are
        /// ignored, so a new property on BattlefieldCityHUDData does nothing until a case is added
        /// here.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                // A relation change both recolours the info blocks and rebuilds the status icon,
                // because the icon also depends on RelationType.
                case (int)BattlefieldCityHUDData.PropertyID.Relation:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                // Calls SetStatusIcon with the same arguments as the relation handler, so a change
                // to either State or RelationType gives the same icon.
                case (int)BattlefieldCityHUDData.PropertyID.UnitState:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.Country:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.GuildFlagType:
                    ScheduleRefreshHUDFunc(HandleGuildFlagTypeChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.GuildFlagColor:
                    ScheduleRefreshHUDFunc(HandleGuildFlagColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.GuildFlagBackgroundColor:
                    ScheduleRefreshHUDFunc(HandleGuildFlagBackgroundColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsSelfInHelder:
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.HelderMainHeroId:
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CityLevel:
                    ScheduleRefreshHUDFunc(HandleCityLevelChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CityStar:
                    ScheduleRefreshHUDFunc(HandleCityStarChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsProtected:
                    ScheduleRefreshHUDFunc(HandleIsProtectedChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.SiegeShowTime:
                    ScheduleRefreshHUDFunc(HandleSiegeShowTimeChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.HasFirstOccupied:
                    ScheduleRefreshHUDFunc(HandleHasFirstOccupiedChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsInBattlefield:
                    ScheduleRefreshHUDFunc(HandleIsInBattlefieldChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsWalledCity:
                    ScheduleRefreshHUDFunc(HandleIsWalledCityChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CurrentOccupationDuration:
                    ScheduleRefreshHUDFunc(HandleCurrentOccupationDurationChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.BrivarioOccupationDuration:
                    ScheduleRefreshHUDFunc(HandleBrivarioOccupationDurationChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CaoOccupationDuration:
                    ScheduleRefreshHUDFunc(HandleCaoOccupationDurationChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.BrivarioGuildFlagType:
                    ScheduleRefreshHUDFunc(HandleBrivarioGuildFlagTypeChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.BrivarioGuildFlagColor:
                    ScheduleRefreshHUDFunc(HandleBrivarioGuildFlagColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.BrivarioGuildFlagBGColor:
                    ScheduleRefreshHUDFunc(HandleBrivarioGuildFlagBackgroundColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CaoGuildFlagType:
                    ScheduleRefreshHUDFunc(HandleCaoGuildFlagTypeChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CaoGuildFlagColor:
                    ScheduleRefreshHUDFunc(HandleCaoGuildFlagColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.CaoGuildFlagBGColor:
                    ScheduleRefreshHUDFunc(HandleCaoGuildFlagBackgroundColorChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.IsRunning:
                    ScheduleRefreshHUDFunc(HandleIsRunningChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.WarAndProtectionVisible:
                    ScheduleRefreshHUDFunc(HandleWarAndProtectionVisibleChange);
                    break;
                case (int)BattlefieldCityHUDData.PropertyID.ScoreHasSent:
                    ScheduleRefreshHUDFunc(HandleScoreHasSentChange);
                    break;
            }
        }

        #region HandleHUDDataChange
        /// <summary>
        /// Recolours both LOD basic widgets through SetRelativeColor, then refreshes the LOD1
        /// status icon with the move purpose.
        /// </summary>
        private void HandleRelationChange(BattlefieldCityHUDData data)
        {
            SetRelativeColor(data.RelationType);
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
        }

        private void HandleUnitStateChange(BattlefieldCityHUDData data)
        {
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
        }

        private void HandleNameChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetName(data.Name);
            BasicInfo_Simple_LOD1.SetName(data.Name);
            // Puts the city name into the GameObject name. For example, a Name of "X" gives the
            // object name "TES_BattlefieldCityHUD_X".
            gameObject.name = "TES_BattlefieldCityHUD_" + data.Name;
        }

        private void HandleGuildNameChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildName(data.GuildName);
        }

        private void HandlePositionChange(BattlefieldCityHUDData data)
        {
            transform.position = data.Position;
        }

        /// <summary>
        /// One flag switches both the LOD1 status widget and the shared CommonTroopHeroStaticHUD,
        /// so the two are shown or hidden together.
        /// </summary>
        private void HandleIsInBattleChange(BattlefieldCityHUDData data)
        {
            Status_LOD1.ChangeActive(data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        private void HandleCountryChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetCountryIcon(data.Country);
        }

        /// <summary>
        /// The guild info block always takes the new flag. The occupier flag in the basic info
        /// block is set only for a walled city, and HandleIsWalledCityChange does not push it, so
        /// that flag changes only when a flag property itself changes.
        /// </summary>
        private void HandleGuildFlagTypeChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlag(data.GuildFlagType);

            if (data.IsWalledCity)
                BasicInfoCity_LOD0.SetOccupierGuildFlag(data.GuildFlagType);
        }

        /// <summary>
        /// Follows the same rule as the flag type: the guild block always updates, and the occupier
        /// colour updates only when IsWalledCity is set at that moment.
        /// </summary>
        private void HandleGuildFlagColorChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagColor(data.GuildFlagColor);

            if (data.IsWalledCity)
                BasicInfoCity_LOD0.SetOccupierGuildFlagColor(data.GuildFlagColor);
        }

        /// <summary>
        /// Background colour follows the same walled-city rule as flag type and colour.
        /// </summary>
        private void HandleGuildFlagBackgroundColorChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);

            if (data.IsWalledCity)
                BasicInfoCity_LOD0.SetOccupierGuildFlagBackgroundColor(data.GuildFlagBackgroundColor);
        }

        private void HandleIsSelfInHelderChange(BattlefieldCityHUDData data)
        {

        }

        private void HandleHelderMainHeroIdChange(BattlefieldCityHUDData data)
        {

        }

        /// <summary>
        /// Level and star are written to both the LOD0 and LOD1 basic blocks, so either detail
        /// level shows the same values.
        /// </summary>
        private void HandleCityLevelChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetLevel(data.CityLevel);
            BasicInfo_Simple_LOD1.SetLevel(data.CityLevel);
        }

        private void HandleCityStarChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetStar(data.CityStar);
            BasicInfo_Simple_LOD1.SetStar(data.CityStar);
        }

        /// <summary>
        /// The protection flag feeds the shared protect and war icon toggle on the LOD0 basic
        /// block.
        /// </summary>
        private void HandleIsProtectedChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.ChangeProtectAndWarIconActive(data.IsProtected);
        }

        /// <summary>
        /// IsRunning is read only at this point: a set flag shows SiegeShowTime, and a clear flag
        /// shows a dash instead of a time.
        /// </summary>
        private void HandleSiegeShowTimeChange(BattlefieldCityHUDData data)
        {
            if (data.IsRunning)
                BasicInfoCity_LOD0.SetShowTime(data.SiegeShowTime);
            else
                BasicInfoCity_LOD0.SetTimeDash();
        }

        /// <summary>
        /// Points has no case of its own in the dispatcher, so the value passed is whatever the
        /// data holds when HasFirstOccupied changes.
        /// </summary>
        private void HandleHasFirstOccupiedChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetHasFirstOccupied(data.HasFirstOccupied, data.Points);
        }

        /// <summary>
        /// Points are shown only for a city that is in the battlefield and not walled. For example,
        /// IsInBattlefield true with IsWalledCity true hides them. The same expression is in
        /// HandleIsWalledCityChange, so a change to either flag recomputes it.
        /// </summary>
        private void HandleIsInBattlefieldChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetShowPoints(data.IsInBattlefield && !data.IsWalledCity);
            BasicInfoCity_LOD0.SetIsInBattlefield(data.IsInBattlefield);
        }

        /// <summary>
        /// This shares the points expression with HandleIsInBattlefieldChange. The camp root is
        /// shown only for a walled city whose score has not been sent, and HandleScoreHasSentChange
        /// recomputes the same rule.
        /// </summary>
        private void HandleIsWalledCityChange(BattlefieldCityHUDData data)
        {
            GuildInfoCity_LOD0.SetShowPoints(data.IsInBattlefield && !data.IsWalledCity);
            BasicInfoCity_LOD0.SetShowCampRoot(data.IsWalledCity && !data.ScoreHasSent);
        }

        /// <summary>
        /// Once the score has been sent, the current duration is forced to 0 instead of the stored
        /// value.
        /// </summary>
        private void HandleCurrentOccupationDurationChange(BattlefieldCityHUDData data)
        {
            if (data.ScoreHasSent)
                BasicInfoCity_LOD0.SetCurrentOccupationDuration(0);
            else
                BasicInfoCity_LOD0.SetCurrentOccupationDuration(data.CurrentOccupationDuration);
        }

        /// <summary>
        /// The two faction durations are passed through as stored, without the ScoreHasSent
        /// override that the current duration gets.
        /// </summary>
        private void HandleBrivarioOccupationDurationChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetBrivarioOccupationDuration(data.BrivarioOccupationDuration);
        }

        private void HandleCaoOccupationDurationChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetCaoOccupationDuration(data.CaoOccupationDuration);
        }

        /// <summary>
        /// The Brivario and Cao flag type, colour and background handlers only feed the LOD0 basic
        /// block. Neither the guild info block nor LOD1 shows them.
        /// </summary>
        private void HandleBrivarioGuildFlagTypeChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetBrivarioGuildFlag(data.BrivarioGuildFlagType);
        }

        private void HandleBrivarioGuildFlagColorChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetBrivarioGuildFlagColor(data.BrivarioGuildFlagColor);
        }

        private void HandleBrivarioGuildFlagBackgroundColorChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetBrivarioGuildFlagBackgroundColor(data.BrivarioGuildFlagBackgroundColor);
        }

        private void HandleCaoGuildFlagTypeChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetCaoGuildFlag(data.CaoGuildFlagType);
        }

        private void HandleCaoGuildFlagColorChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetCaoGuildFlagColor(data.CaoGuildFlagColor);
        }

        private void HandleCaoGuildFlagBackgroundColorChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetCaoGuildFlagBackgroundColor(data.CaoGuildFlagBackgroundColor);
        }

        /// <summary>
        /// The relation enum value is cast to an int and used as the level key for
        /// GetRelationUIColor in GameConfig.BattleSetting. The resulting colour is applied to both
        /// basic info widgets so that the two detail levels match.
        /// </summary>
        private void SetRelativeColor(UnitRelationType relationType)
        {
            var level = (int)relationType;
            var color = GameConfig.BattleSetting.GetRelationUIColor(level);

            BasicInfoCity_LOD0.SetRelativeColor(color);
            BasicInfo_Simple_LOD1.SetRelativeColor(color);
        }

        private void HandleIsRunningChange(BattlefieldCityHUDData data)
        {
        }

        /// <summary>
        /// War and protection are visible only while WarAndProtectionVisible is set and the score
        /// has not been sent. For example, true and false shows them, and true and true hides them.
        /// </summary>
        private void HandleWarAndProtectionVisibleChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetWarAndProtectionVisible(data.WarAndProtectionVisible && !data.ScoreHasSent);
        }

        /// <summary>
        /// Recomputes both score-dependent toggles, using the same expressions as
        /// HandleWarAndProtectionVisibleChange and HandleIsWalledCityChange, so sending the score
        /// hides the war and protection display and the camp root together.
        /// </summary>
        private void HandleScoreHasSentChange(BattlefieldCityHUDData data)
        {
            BasicInfoCity_LOD0.SetWarAndProtectionVisible(data.WarAndProtectionVisible && !data.ScoreHasSent);
            BasicInfoCity_LOD0.SetShowCampRoot(data.IsWalledCity && !data.ScoreHasSent);
        }

        #endregion
    }
}
