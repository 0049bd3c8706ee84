/*
 * Draws a city's map overlay at two levels of detail. LOD0 shows the detailed city info and the
 * guild banner; LOD1 shows a simple info block, a battle status icon and an army icon.
 * InitLODParent first places three anchor transforms relative to the HUD, and InitTemplate then
 * builds each widget under one of those anchors, so the anchors must exist before the templates.
 * After that, HandleHUDDataChanged maps each changed CityHUDData property id to one handler and
 * passes it to ScheduleRefreshHUDFunc. Each handler reads current values from the data object and
 * pushes them into the widgets, writing name, level, star and relation colour to both LODs.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 城镇HUD
    /// </summary>
    public class CityHUD : MapHUDBase<CityHUDData>
    {
        /// <summary>
        /// Anchor transforms built in InitLODParent. The upper one holds the guild banner, and the
        /// two normal ones hold the LOD0 and LOD1 info widgets.
        /// </summary>
        [Header("LOD Parent")]
        public Transform CityHUDUpper_LOD0_Parent;
        public Transform CityHUDNormal_LOD0_Parent;
        public Transform CityHUDNormal_LOD1_Parent;

        /// <summary>
        /// These widgets stay null until InitTemplate creates them. The handlers below use them
        /// without null checks, so no handler may run before the templates exist.
        /// </summary>
        [Header("LOD0 Components")]
        private Widget_MapObject_BasicInfo_CityTemplate BasicInfoCity_LOD0;
        private Widget_MapObject_GuildInfo_CityTemplate GuildInfoCity_LOD0;

        [Header("LOD1 Components")]
        private Widget_MapObject_BasicInfo_SimpleTemplate BasicInfo_Simple_LOD1;
        private Widget_MapObject_StatusTemplate Status_LOD1;
        private Widget_MapObject_ArmyTemplate Army_LOD1;

        #region implement MapHUDBase

        /// <summary>
        /// Places this HUD in the CityHUD group rather than the NPCHUD group used by the army
        /// overlays.
        /// </summary>
        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.CityHUD; }
        }
        
        protected override void InitLODParent()
        {
            // The upper anchor sits 300 units up for the guild info. Both normal anchors sit 240
            // units down; LOD0 is pushed 70 forward on z and LOD1 stays at z 0.
            InitParentByPos(ref CityHUDUpper_LOD0_Parent, "CityHUDUpper_LOD0_Parent", new Vector3(0, 300, 0), Vector3.zero);
            InitParentByPos(ref CityHUDNormal_LOD0_Parent, "CityHUDNormal_LOD0_Parent", new Vector3(0, -240, 70), Vector3.zero);
            InitParentByPos(ref CityHUDNormal_LOD1_Parent, "CityHUDNormal_LOD1_Parent", new Vector3(0, -240, 0), Vector3.zero);
        }

        protected override void InitTemplate()
        {
            // LOD0 widgets are scaled 1.2 and the LOD1 simple info 1.4. The status and army
            // widgets pass Vector3.zero as scale and sit 200 and 288 above the LOD1 anchor, so
            // status stacks below army.
            CreateHUDComponentTemplate(ref BasicInfoCity_LOD0, CityHUDNormal_LOD0_Parent, new Vector3(0, 26.0f, 0.0f), new Vector3(1.2f, 1.2f, 1.2f));
            CreateHUDComponentTemplate(ref GuildInfoCity_LOD0, CityHUDUpper_LOD0_Parent, new Vector3(0, 15.0f, 0.0f), new Vector3(1.2f, 1.2f, 1.2f));

            CreateHUDComponentTemplate(ref BasicInfo_Simple_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, -2, 0), new Vector3(1.4f, 1.4f, 1.4f));
            CreateHUDComponentTemplate(ref Status_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, 200, 0), Vector3.zero);
            CreateHUDComponentTemplate(ref Army_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, 288, 0), Vector3.zero);
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Each listed id selects exactly one handler; any id not listed falls to default and
            // changes nothing.
            switch (propertyId)
            {
                case CityHUDData.EntityData_RelationType_PropertyID:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case CityHUDData.UnitState_PropertyID:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case CityHUDData.Name_PropertyID:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case CityHUDData.GuildName_PropertyID:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case CityHUDData.Position_PropertyID:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case CityHUDData.IsInBattle_PropertyID:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case CityHUDData.Country_PropertyID:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
                    break;
                case CityHUDData.GuildFlag_PropertyID:
                    ScheduleRefreshHUDFunc(HandleGuildFlagTypeChange);
                    break;
                case CityHUDData.GuildFlagColor_PropertyID:
                    ScheduleRefreshHUDFunc(HandleGuildFlagColorChange);
                    break;
                case CityHUDData.GuildFlagBackgroundColor_PropertyID:
                    ScheduleRefreshHUDFunc(HandleGuildFlagBackgroundColorChange);
                    break;
                case CityHUDData.IsSelfInHelder_PropertyID:
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;
                case CityHUDData.HelderMainHeroId_PropertyID:
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;
                case CityHUDData.CityData_Level_PropertyID:
                    ScheduleRefreshHUDFunc(HandleCityLevelChange);
                    break;
                case CityHUDData.CityData_Star_PropertyID:
                    ScheduleRefreshHUDFunc(HandleCityStarChange);
                    break;
                case CityHUDData.CityData_IsProtected_PropertyID:
                    ScheduleRefreshHUDFunc(HandleIsProtectedChange);
                    break;
                case CityHUDData.CityData_SiegeShowTime_PropertyID:
                    ScheduleRefreshHUDFunc(HandleSiegeShowTimeChange);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        private void HandleRelationChange(CityHUDData data)
        {
            // A relation change refreshes both the name colour and the status icon, because the
            // status icon depends on relation as well as on unit state.
            SetRelativeColor(data.RelationType);
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
        }

        private void HandleUnitStateChange(CityHUDData data)
        {
            // Both status-icon calls pass TargetPurpose.Move, so the icon varies only with state
            // and relation.
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
            // Use shows the army widget as Reinforce and Attack shows it as Attack; any other
            // state leaves the army icon as it was.
            if (data.State == Map.UnitStateType.Use)
            {
                Army_LOD1.SetStatusIcon(Map.UnitStateType.Reinforce, global::Game.Protobuf.Entity.TargetPurpose.Move);
            }
            else if (data.State == Map.UnitStateType.Attack)
            {
                Army_LOD1.SetStatusIcon(Map.UnitStateType.Attack, global::Game.Protobuf.Entity.TargetPurpose.Move);
            }
        }

        private void HandleNameChange(CityHUDData data)
        {
            BasicInfoCity_LOD0.SetName(data.Name);
            BasicInfo_Simple_LOD1.SetName(data.Name);
            // Renames the GameObject with a fixed prefix plus the city name, so a city named X
            // becomes TES_CityHUD_X.
            gameObject.name = "TES_CityHUD_" + data.Name;
        }

        private void HandleGuildNameChange(CityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildName(data.GuildName);
        }

        private void HandlePositionChange(CityHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsInBattleChange(CityHUDData data)
        {
            Status_LOD1.ChangeActive(data.IsInBattle);
            // The battle flag turns the LOD1 status widget and the shared troop hero HUD on or off
            // together.
            ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        private void HandleCountryChange(CityHUDData data)
        {
            BasicInfoCity_LOD0.SetCountryIcon(data.Country);
        }

        private void HandleGuildFlagTypeChange(CityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlag(data.GuildFlagType);
        }

        private void HandleGuildFlagColorChange(CityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagColor(data.GuildFlagColor);
        }

        private void HandleGuildFlagBackgroundColorChange(CityHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
        }

        private void HandleIsSelfInHelderChange(CityHUDData data)
        {
            // The army widget shows only when the relation is Guild and the local player is among
            // the holders. RelationType is read when this runs, and a later relation change does
            // not call this handler again.
            if(data.RelationType == Map.UnitRelationType.Guild &&  data.IsSelfInHelder)
            {
                Army_LOD1.ChangeActive(true);
            }
            else
            {
                Army_LOD1.ChangeActive(false);
            }
        }

        private void HandleHelderMainHeroIdChange(CityHUDData data)
        {
            Army_LOD1.SetHero(data.HelderMainHeroId);
        }

        private void HandleCityLevelChange(CityHUDData data)
        {
            BasicInfoCity_LOD0.SetLevel(data.CityLevel);
            BasicInfo_Simple_LOD1.SetLevel(data.CityLevel);
        }

        private void HandleCityStarChange(CityHUDData data)
        {
            BasicInfoCity_LOD0.SetStar(data.CityStar);
            BasicInfo_Simple_LOD1.SetStar(data.CityStar);
        }

        private void HandleIsProtectedChange(CityHUDData data)
        {
            // The protection flag goes only to the LOD0 detail widget, since the LOD1 widgets are
            // given no protection display.
            BasicInfoCity_LOD0.ChangeProtectAndWarIconActive(data.IsProtected);
        }

        private void HandleSiegeShowTimeChange(CityHUDData data)
        {
            BasicInfoCity_LOD0.SetShowTime(data.SiegeShowTime);
        }
        #endregion

        #region 根据关系设置颜色
        private void SetRelativeColor(Map.UnitRelationType relationType)
        {
            // The relation enum is cast to int to pick the configured UI colour. The same colour
            // goes to both LODs so they match.
            Color c = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            BasicInfoCity_LOD0.SetRelativeColor(c);
            BasicInfo_Simple_LOD1.SetRelativeColor(c);
        }
        #endregion
    }
}
