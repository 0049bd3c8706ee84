/*
 * Drives the overhead HUD of a battlefield headquarters map object, split into a detailed LOD0
 * tier (name, country, guild banner, war and protection marks) and a simpler LOD1 tier (short name
 * and status icon). InitLODParent places three anchor transforms, InitTemplate then builds the
 * widgets under them, and later property changes arrive as ids in HandleHUDDataChanged. Each id
 * maps to one handler that is passed to ScheduleRefreshHUDFunc and takes a BattlefieldHQHUDData,
 * from which it copies values into the matching widgets.
 */
using ClientSystem;
using Game;
using Game.Protobuf.Entity;
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 三级城市头顶HUD
    /// </summary>
    public class BattlefieldHQHUD : MapHUDBase<BattlefieldHQHUDData>
    {
        /// <summary>
        /// Anchors for the widget groups: the upper LOD0 anchor carries the guild banner, and the
        /// two normal anchors carry the basic info for each detail level.
        /// </summary>
        [Header("LOD Parent")]
        public Transform CityHUDUpper_LOD0_Parent;
        public Transform CityHUDNormal_LOD0_Parent;
        public Transform CityHUDNormal_LOD1_Parent;

        /// <summary>
        /// These widgets are filled by InitTemplate through ref arguments, and the handlers below
        /// use them without null checks, so they must exist before any property change is handled.
        /// </summary>
        [Header("LOD0 Components")]
        private Widget_MapObject_BasicInfo_CityTemplate BasicInfoCity_LOD0;
        private Widget_MapObject_GuildInfo_CityTemplate GuildInfoCity_LOD0;

        [Header("LOD1 Components")]
        private Widget_MapObject_BasicInfo_SimpleTemplate BasicInfo_Simple_LOD1;
        private Widget_MapObject_StatusTemplate Status_LOD1;

        /// <summary>
        /// Puts this HUD in the city HUD group for LOD switching, the same group the bunker HUD
        /// uses.
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.CityHUD;

        /// <summary>
        /// Offsets are local to the HUD root: the upper anchor sits 300 units above it, both normal
        /// anchors 240 below, and only the LOD0 normal anchor is also shifted 70 along z.
        /// </summary>
        protected override void InitLODParent()
        {
            InitParentByPos(ref CityHUDUpper_LOD0_Parent, "CityHUDUpper_LOD0_Parent", new Vector3(0, 300, 0));
            InitParentByPos(ref CityHUDNormal_LOD0_Parent, "CityHUDNormal_LOD0_Parent", new Vector3(0, -240, 70));
            InitParentByPos(ref CityHUDNormal_LOD1_Parent, "CityHUDNormal_LOD1_Parent", new Vector3(0, -240, 0));
        }

        /// <summary>
        /// Reads the anchor fields, so it depends on InitLODParent having set them first. LOD0
        /// widgets are scaled 1.2 and the simple name 1.4, while the status icon keeps its default
        /// scale and sits 200 above its anchor.
        /// </summary>
        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref BasicInfoCity_LOD0, CityHUDNormal_LOD0_Parent, new Vector3(0, 26, 0), new Vector3(1.2f, 1.2f, 1.2f));
            CreateHUDComponentTemplate(ref GuildInfoCity_LOD0, CityHUDUpper_LOD0_Parent, new Vector3(0, 15, 0), new Vector3(1.2f, 1.2f, 1.2f));

            CreateHUDComponentTemplate(ref BasicInfo_Simple_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, -2, 0), new Vector3(1.4f, 1.4f, 1.4f));
            CreateHUDComponentTemplate(ref Status_LOD1, CityHUDNormal_LOD1_Parent, new Vector3(0, 200, 0));
        }

        /// <summary>
        /// Maps a changed property id to its handler; an id with no case is ignored, so a new
        /// property has no visible effect until a case is added here.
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

                case MapObjectHUDConst.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;

                case MapObjectHUDConst.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;

                case MapObjectHUDConst.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;

                case MapObjectHUDConst.Country:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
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

                // This case routes to the war
                // and protection visibility handler.
                case (int)HUDDataPropertyType.WarAndProtectionVisible:
                    ScheduleRefreshHUDFunc(HandleWarAndProtectionVisibleChange);
                    break;
                case BattlefieldHQHUDConst.IsInBattlefield:
                    ScheduleRefreshHUDFunc(HandleIsInBattlefieldChange);
                    break;
            }
        }

        /// <summary>
        /// The status icon depends on both unit state and relation, so it is redrawn here as well
        /// as on a state change.
        /// </summary>
        private void HandleRelationChange(BattlefieldHQHUDData data)
        {
            SetRelativeColor(data.RelationType);
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
        }

        private void HandleUnitStateChange(BattlefieldHQHUDData data)
        {
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, TargetPurpose.Move);
        }

        /// <summary>
        /// Both tiers show the same name, and the scene object is renamed to a fixed prefix
        /// followed by that name.
        /// </summary>
        private void HandleNameChange(BattlefieldHQHUDData data)
        {
            BasicInfoCity_LOD0.SetName(data.Name);
            BasicInfo_Simple_LOD1.SetName(data.Name);
            gameObject.name = "TES_BattlefieldHQHUD_" + data.Name;
        }

        private void HandleGuildNameChange(BattlefieldHQHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildName(data.GuildName);
        }

        /// <summary>
        /// Sets the world position of the HUD root, which carries every anchor and widget with it.
        /// </summary>
        private void HandlePositionChange(BattlefieldHQHUDData data)
        {
            transform.position = data.Position;
        }

        /// <summary>
        /// Battle state toggles the LOD1 status icon and the shared troop-hero HUD together, so
        /// both are shown only while the object is in battle.
        /// </summary>
        private void HandleIsInBattleChange(BattlefieldHQHUDData data)
        {
            Status_LOD1.ChangeActive(data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        private void HandleCountryChange(BattlefieldHQHUDData data)
        {
            BasicInfoCity_LOD0.SetCountryIcon(data.Country);
        }

        private void HandleGuildFlagTypeChange(BattlefieldHQHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlag(data.GuildFlagType);
        }

        private void HandleGuildFlagColorChange(BattlefieldHQHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagColor(data.GuildFlagColor);
        }

        private void HandleGuildFlagBackgroundColorChange(BattlefieldHQHUDData data)
        {
            GuildInfoCity_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
        }

        private void HandleWarAndProtectionVisibleChange(BattlefieldHQHUDData data)
        {
            BasicInfoCity_LOD0.SetWarAndProtectionVisible(data.WarAndProtectionVisible);
        }

        /// <summary>
        /// Looks up the UI color for the relation by its integer value in the battle settings and
        /// applies it to the basic info of both tiers; the guild banner keeps its own colors.
        /// </summary>
        private void SetRelativeColor(UnitRelationType relationType)
        {
            Color color = GameConfig.BattleSetting.GetRelationUIColor((int)relationType);

            BasicInfoCity_LOD0.SetRelativeColor(color);
            BasicInfo_Simple_LOD1.SetRelativeColor(color);
        }

        /// <summary>
        /// Only the detailed LOD0 widget shows the battlefield flag; the LOD1 tier has no matching
        /// display.
        /// </summary>
        private void HandleIsInBattlefieldChange(BattlefieldHQHUDData data)
        {
            BasicInfoCity_LOD0.SetIsInBattlefield(data.IsInBattlefield);
        }
    }

}
