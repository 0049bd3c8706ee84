/*
 * Draws the map overlay for a guild building at three detail levels. Basic info (name, guild name,
 * country, flag and relation color) appears in the LOD0 and LOD1 groups, and a holder army widget
 * appears in the LOD1 and LOD2 groups. InitLODParent places the group transforms before
 * InitTemplate creates each widget under its group, so the parents must exist before the templates
 * are built. Each data property change is routed by id to one handler. Every handler writes the
 * same value to both copies of its widget, so the levels stay in step.
 */
using UnityEngine;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD {
    /// <summary>
    /// 联盟领地HUD
    /// </summary>
    public class GuildBuildingHUD : MapHUDBase<GuildBuildingHUDData> {

        /// <summary>
        /// These are the group transforms for each detail level. InitLODParent puts them at fixed
        /// offsets from the HUD root, and LOD1 and LOD2 share the same offset of (0, -40, 0).
        /// </summary>
        [Header("LOD Parent")]
        public Transform HUDUpper_LOD0_Parent;
        public Transform HUDNormal_LOD0_Parent;
        public Transform HUDNormal_LOD1_Parent;
        public Transform HUDNormal_LOD2_Parent;

        #region Normal_LOD0 Components

        [Header("LOD0 Components")]
        Widget_MapObject_BasicInfoTemplate BasicInfo_LOD0;
        #endregion
        #region Normal_LOD1 Components

        [Header("LOD1 Components")]
        Widget_MapObject_BasicInfoTemplate BasicInfo_LOD1;

        Widget_MapObject_ArmyTemplate Army_LOD1;

        #endregion
        #region Normal_LOD2 Components
        
        [Header("LOD2 Components")]
        Widget_MapObject_ArmyTemplate Army_LOD2;
        
        #endregion
        
        protected override HLODGroupType SetLODGroupType => HLODGroupType.PlayerHUD;

        protected override void InitLODParent() {
            InitParentByPos(ref HUDUpper_LOD0_Parent, "HUDUpper_LOD0_Parent", new Vector3(0, 120, 0));
            InitParentByPos(ref HUDNormal_LOD0_Parent, "HUDNormal_LOD0_Parent", new Vector3(0, -140, 70));
            InitParentByPos(ref HUDNormal_LOD1_Parent, "HUDNormal_LOD1_Parent", new Vector3(0, -40, 0));
            InitParentByPos(ref HUDNormal_LOD2_Parent, "HUDNormal_LOD2_Parent", new Vector3(0, -40, 0));
        }
        
        protected override void InitTemplate()
        {
            // The LOD0 basic info sits 30 above its parent and is drawn at 1.2 times scale, while
            // the LOD1 copy keeps the default scale. The LOD1 and LOD2 army widgets sit 257.6 and
            // 254.4 above their parents.
            this.CreateHUDComponentTemplate(ref BasicInfo_LOD0, HUDNormal_LOD0_Parent, new Vector3(0, 30, 0), new Vector3(1.2f, 1.2f, 1.2f));

            this.CreateHUDComponentTemplate(ref BasicInfo_LOD1, HUDNormal_LOD1_Parent, new Vector3(0, -33, 0));

            this.CreateHUDComponentTemplate(ref Army_LOD1, HUDNormal_LOD1_Parent, new Vector3(0, 257.6f, 0));

            this.CreateHUDComponentTemplate(ref Army_LOD2, HUDNormal_LOD2_Parent, new Vector3(0, 254.4f, 0));

        }
        /// <summary>
        /// Maps a changed property id to its handler and hands that handler to
        /// ScheduleRefreshHUDFunc, which supplies the data when it runs. Ids not listed here cause
        /// no refresh.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId) {
            switch (propertyId) {
                case GuildBuildingHUDData.COUNTRY_PROP:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
                    break;
                case GuildBuildingHUDData.RELATION_TYPE_PROP:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case GuildBuildingHUDData.STATE_PROP:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case GuildBuildingHUDData.NAME_PROP:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case GuildBuildingHUDData.GUILD_NAME_PROP:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case GuildBuildingHUDData.IS_IN_BATTLE_PROP:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case GuildBuildingHUDData.GUILD_FLAG_TYPE_PROP:
                    ScheduleRefreshHUDFunc(HandleGuildFlagTypeChange);
                    break;
                case GuildBuildingHUDData.GUILD_FLAG_COLOR_PROP:
                    ScheduleRefreshHUDFunc(HandleGuildFlagColorChange);
                    break;
                case GuildBuildingHUDData.GUILD_FLAG_BG_COLOR_PROP:
                    ScheduleRefreshHUDFunc(HandleGuildFlagBackgroundColorChange);
                    break;
                case GuildBuildingHUDData.IS_SELF_IN_HELDER_PROP:
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;
                case GuildBuildingHUDData.HELDER_MAIN_HEROID_PROP:
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;
            }
        }
        #region 逻辑处理函数

        /// <summary>
        /// 关系类型修改时
        /// </summary>
        private void HandleRelationChange(GuildBuildingHUDData data) {
            // Relation only sets the color of the basic info widgets here; army visibility is
            // decided in HandleIsSelfInHelderChange.
            SetRelativeColor(data.RelationType);
        }
        
        /// <summary>
        /// 单位状态修改时
        /// </summary>
        private void HandleUnitStateChange(GuildBuildingHUDData data) {
            // Only Reinforce and Attack set a status icon, and both use the Move target purpose.
            // Any other state leaves the icons as they were last set.
            if (data.State == UnitStateType.Reinforce) {
                Army_LOD1.SetStatusIcon(UnitStateType.Reinforce, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD2.SetStatusIcon(UnitStateType.Reinforce, global::Game.Protobuf.Entity.TargetPurpose.Move);
            } else if (data.State == UnitStateType.Attack) {
                Army_LOD1.SetStatusIcon(UnitStateType.Attack, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD2.SetStatusIcon(UnitStateType.Attack, global::Game.Protobuf.Entity.TargetPurpose.Move);
            }
        }

        /// <summary>
        /// 名称修改时
        /// </summary>
        private void HandleNameChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetName(data.Name);
            BasicInfo_LOD1.SetName(data.Name);
            // 暂无等级经营
            BasicInfo_LOD0.SetLevel(0);
            BasicInfo_LOD1.SetLevel(0);
            // The GameObject is renamed after the building: a name of Fort gives
            // TES_GuildBuildingHUD_Fort.
            gameObject.name = "TES_GuildBuildingHUD_" + data.Name;
        }

        /// <summary>
        /// 所属联盟名称修改时
        /// </summary>
        private void HandleGuildNameChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetGuildName(data.GuildName);
            BasicInfo_LOD1.SetGuildName(data.GuildName);
        }

        /// <summary>
        /// 战斗状态修改时
        /// </summary>
        private void HandleIsInBattleChange(GuildBuildingHUDData data) {
            // 显示战斗加载动画
            this.ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        /// <summary>
        /// 国家修改时
        /// </summary>
        private void HandleCountryChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetCountryIcon(data.Country);
            BasicInfo_LOD1.SetCountryIcon(data.Country);
        }

        /// <summary>
        /// 联盟旗帜修改时
        /// </summary>
        private void HandleGuildFlagTypeChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetGuildFlag(data.GuildFlagType);
            BasicInfo_LOD1.SetGuildFlag(data.GuildFlagType);
        }

        /// <summary>
        /// 联盟旗帜颜色修改时
        /// </summary>
        private void HandleGuildFlagColorChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetGuildFlagColor(data.GuildFlagColor);
            BasicInfo_LOD1.SetGuildFlagColor(data.GuildFlagColor);
        }

        /// <summary>
        /// 联盟旗帜背景颜色修改时
        /// </summary>
        private void HandleGuildFlagBackgroundColorChange(GuildBuildingHUDData data) {
            BasicInfo_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
            BasicInfo_LOD1.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
        }

        private void HandleIsSelfInHelderChange(GuildBuildingHUDData data) {
            // Army widgets show only when RelationType is Guild and IsSelfInHelder is true. For
            // example, any other relation with IsSelfInHelder true still hides both widgets.
            if (data.RelationType == UnitRelationType.Guild && data.IsSelfInHelder) {
                Army_LOD1.ChangeActive(true);
                Army_LOD2.ChangeActive(true);
            } else {
                Army_LOD1.ChangeActive(false);
                Army_LOD2.ChangeActive(false);
            }
        }

        private void HandleHelderMainHeroIdChange(GuildBuildingHUDData data) {
            // Both army widgets get the same main hero of the holders, whether or not they are
            // active at the moment.
            Army_LOD1.SetHero(data.HelderMainHeroId);
            Army_LOD2.SetHero(data.HelderMainHeroId);
        }

        /// <summary>
        /// 设置关系颜色
        /// </summary>
        private void SetRelativeColor(UnitRelationType relationType) {
            // The relation enum's integer value is the key passed to GetRelationUIColor, and the
            // one resulting color is applied to both basic info widgets.
            var uiColor = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            BasicInfo_LOD0.SetRelativeColor(uiColor);
            BasicInfo_LOD1.SetRelativeColor(uiColor);
        }

        #endregion
    }
}
