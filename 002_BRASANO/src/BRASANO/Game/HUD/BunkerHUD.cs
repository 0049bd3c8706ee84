/*
 * Drives the overhead HUD of a bunker on the map, built the same way as the battlefield
 * headquarters HUD but with a level readout and an army widget for the garrison. InitLODParent
 * sets three anchors, InitTemplate creates five widgets under them, and HandleHUDDataChanged turns
 * each changed property id into a handler passed to ScheduleRefreshHUDFunc. Handlers take a
 * BunkerHUDData and push its values into the widgets. The army widget combines several fields: its
 * visibility comes from the relation and the IsSelfInHelder flag, its icon from the unit state,
 * and its hero from the main hero id.
 */
using ClientSystem;
using Game.Protobuf.Entity;
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 三级小地图上的堡垒Hud
    /// </summary>
    public class BunkerHUD : MapHUDBase<BunkerHUDData>
    {
        /// <summary>
        /// Anchors for the widget groups: the upper LOD0 anchor holds the guild banner, and the
        /// normal anchors hold the basic info of each detail level plus the LOD1 status and army
        /// widgets.
        /// </summary>
        [Header("LOD Parent")]
        public Transform BunkerHUDUpper_LOD0_Parent;
        public Transform BunkerHUDNormal_LOD0_Parent;
        public Transform BunkerHUDNormal_LOD1_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_BasicInfo_NameCountryTemplate BasicInfo_LOD0;
        private Widget_MapObject_GuildInfo_CityTemplate GuildInfo_LOD0;

        [Header("LOD1 Components")]
        private Widget_MapObject_BasicInfo_SimpleTemplate BasicInfo_Name_LOD1;
        private Widget_MapObject_StatusTemplate Status_LOD1;
        /// <summary>
        /// Garrison widget, shown only for a Guild-relation bunker whose IsSelfInHelder flag is
        /// set; it shows the main hero and a reinforce or attack icon.
        /// </summary>
        private Widget_MapObject_ArmyTemplate Army_LOD1;

        protected override HLODGroupType SetLODGroupType => HLODGroupType.CityHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref BunkerHUDUpper_LOD0_Parent, "BunkerHUDUpper_LOD0_Parent", new Vector3(0, 300, 0));
            InitParentByPos(ref BunkerHUDNormal_LOD0_Parent, "BunkerHUDNormal_LOD0_Parent", new Vector3(0, -240, 70));
            InitParentByPos(ref BunkerHUDNormal_LOD1_Parent, "BunkerHUDNormal_LOD1_Parent", new Vector3(0, -240, 0));
        }

        /// <summary>
        /// Depends on InitLODParent having set the anchors. On the LOD1 anchor the army widget sits
        /// at 288, above the status icon at 200, so the two stack when both are shown.
        /// </summary>
        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref BasicInfo_LOD0, BunkerHUDNormal_LOD0_Parent, new Vector3(0, 30, 0), new Vector3(1.2f, 1.2f, 1.2f));
            CreateHUDComponentTemplate(ref GuildInfo_LOD0, BunkerHUDUpper_LOD0_Parent, new Vector3(0, 15, 0), new Vector3(1.2f, 1.2f, 1.2f));

            CreateHUDComponentTemplate(ref BasicInfo_Name_LOD1, BunkerHUDNormal_LOD1_Parent, new Vector3(0, -2, 0), new Vector3(1.4f, 1.4f, 1.4f));
            CreateHUDComponentTemplate(ref Status_LOD1, BunkerHUDNormal_LOD1_Parent, new Vector3(0, 200, 0));
            CreateHUDComponentTemplate(ref Army_LOD1, BunkerHUDNormal_LOD1_Parent, new Vector3(0, 288, 0));
        }

        /// <summary>
        /// An id without a case is ignored, so a new bunker property has no effect on screen until
        /// it is routed here.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case MapObjectHUDConst.RelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;

                case MapObjectHUDConst.UnitState:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;

                case MapObjectHUDConst.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;

                case MapObjectHUDConst.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;

                case MapObjectHUDConst.Country:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
                    break;

                case MapObjectHUDConst.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;

                case MapObjectHUDConst.GuildFlagType:
                    ScheduleRefreshHUDFunc(HandleGuildFlagTypeChange);
                    break;

                case MapObjectHUDConst.GuildFlagColor:
                    ScheduleRefreshHUDFunc(HandleGuildFlagColorChange);
                    break;

                case MapObjectHUDConst.GuildFlagBackgroundColor:
                    ScheduleRefreshHUDFunc(HandleGuildFlagBackgroundColorChange);
                    break;

                case BunkerHUDConst.IsSelfInHelder:
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;

                case BunkerHUDConst.HelderMainHeroId:
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;

                case BunkerHUDConst.BunkerLevel:
                    ScheduleRefreshHUDFunc(HandleBunkerLevelChange);
                    break;
            }
        }

        /// <summary>
        /// The level appears on both tiers, so each widget is updated on every level change.
        /// </summary>
        private void HandleBunkerLevelChange(BunkerHUDData data)
        {
            BasicInfo_LOD0.SetLevel(data.BunkerLevel);
            BasicInfo_Name_LOD1.SetLevel(data.BunkerLevel);
        }

        private void HandleRelationChange(BunkerHUDData data)
        {
            SetRelativeColor(data.RelationType);
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
        }

        /// <summary>
        /// The status icon is always redrawn. The army icon changes for only two states: None shows
        /// the Reinforce icon and Attack shows the Attack icon, while any other state leaves the
        /// army icon as it was last set.
        /// </summary>
        private void HandleUnitStateChange(BunkerHUDData data)
        {
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
            if (data.State == UnitStateType.None)
            {
                Army_LOD1.SetStatusIcon(UnitStateType.Reinforce, TargetPurpose.Move);
            }
            else if (data.State == UnitStateType.Attack)
            {
                Army_LOD1.SetStatusIcon(UnitStateType.Attack, TargetPurpose.Move);
            }
        }

        /// <summary>
        /// The LOD0 widget takes the name as a player name. SetStar is given 0 on every rename,
        /// because no star value is read from the data.
        /// </summary>
        private void HandleNameChange(BunkerHUDData data)
        {
            BasicInfo_LOD0.SetPlayerName(data.Name);
            BasicInfo_Name_LOD1.SetName(data.Name);
            BasicInfo_Name_LOD1.SetStar(0);
            gameObject.name = "TES_BunkerHUD_" + data.Name;
        }

        /// <summary>
        /// The LOD1 status icon and the shared troop-hero HUD are toggled together, so both are
        /// shown only while the bunker is in battle.
        /// </summary>
        private void HandleIsInBattleChange(BunkerHUDData data)
        {
            Status_LOD1.ChangeActive(data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        private void HandleCountryChange(BunkerHUDData data)
        {
            BasicInfo_LOD0.SetCountryIcon(data.Country);
        }

        private void HandleGuildNameChange(BunkerHUDData data)
        {
            GuildInfo_LOD0.SetGuildName(data.GuildName);
        }

        private void HandleGuildFlagTypeChange(BunkerHUDData data)
        {
            GuildInfo_LOD0.SetGuildFlag(data.GuildFlagType);
        }

        private void HandleGuildFlagColorChange(BunkerHUDData data)
        {
            GuildInfo_LOD0.SetGuildFlagColor(data.GuildFlagColor);
        }

        private void HandleGuildFlagBackgroundColorChange(BunkerHUDData data)
        {
            GuildInfo_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
        }

        /// <summary>
        /// Visibility needs both conditions. For example, relation Guild with the flag false hides
        /// the widget, and so does any other relation with the flag true. This runs only when
        /// IsSelfInHelder changes, so it uses whatever relation the data holds at that moment.
        /// </summary>
        private void HandleIsSelfInHelderChange(BunkerHUDData data)
        {
            if (data.RelationType == UnitRelationType.Guild && data.IsSelfInHelder)
            {
                //同行军会驻守，且驻守在此
                Army_LOD1.ChangeActive(true);
            }
            else
            {
                Army_LOD1.ChangeActive(false);
            }
        }

        /// <summary>
        /// Passes the main hero id straight to the army widget; it is applied even while the widget
        /// is hidden.
        /// </summary>
        private void HandleHelderMainHeroIdChange(BunkerHUDData data)
        {
            Army_LOD1.SetHero(data.HelderMainHeroId);
        }

        /// <summary>
        /// Looks up the UI color for the relation by its integer value in the battle settings and
        /// tints the basic info of both tiers; the guild banner and the army widget are not
        /// recolored.
        /// </summary>
        private void SetRelativeColor(UnitRelationType relationType)
        {
            Color color = GameConfig.BattleSetting.GetRelationUIColor((int)relationType);

            BasicInfo_LOD0.SetRelativeColor(color);
            BasicInfo_Name_LOD1.SetRelativeColor(color);
        }
    }
}
