/*
 * Drives the map overlay for a castle at three detail levels: it builds parent transforms and
 * widget instances at fixed local offsets, then turns each changed world-unit property into a
 * handler that writes the new value into the widgets of every level that shows it. InitTemplate
 * relies on the parent transforms that InitLODParent assigns by ref. HandleHUDDataChanged only
 * picks a handler and passes it to ScheduleRefreshHUDFunc. Each handler receives a CastleHUDData
 * and writes to the widget fields that InitTemplate created. Some handlers read more than the
 * property that changed: the two official position handlers re-run the title handler, and army
 * visibility depends on RelationType as well as IsSelfInHelder.
 */
using Game.Protobuf.Entity;
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// The generic argument ties the base class to CastleHUDData, the type that every handler below
    /// receives.
    /// </summary>
    public class CastleHUD : MapHUDBase<CastleHUDData>
    {
        /// <summary>
        /// Parent transforms for each detail level; InitLODParent fills them by ref and
        /// InitTemplate hangs the widgets beneath them.
        /// </summary>
        [Header("LOD Parent")]
        public Transform CastleHUDUpper_LOD0_Parent;
        public Transform CastleHUDNormal_LOD0_Parent;
        public Transform CastleHUDNormal_LOD1_Parent;
        public Transform CastleHUDNormal_LOD2_Parent;

        /// <summary>
        /// LOD0 widgets: the upper parent carries official position and character title, and the
        /// normal parent carries basic info.
        /// </summary>
        [Header("LOD0 Components")]
        Widget_MapObject_BasicInfoTemplate BasicInfo_LOD0;
        Widget_MapObject_OfficialPositionTemplate OfficialPosition_LOD0;
        Widget_MapObject_CharacterTitleTemplate CharacterTitle_LOD0;

        /// <summary>
        /// LOD1 and LOD2 share the player, status and army widget types and receive the same values
        /// from each handler, but only LOD1 also has a basic info widget.
        /// </summary>
        [Header("LOD1 Components")]
        Widget_MapObject_PlayerTemplate Player_LOD1;
        Widget_MapObject_BasicInfoTemplate BasicInfo_LOD1;
        Widget_MapObject_StatusTemplate Status_LOD1;
        Widget_MapObject_ArmyTemplate Army_LOD1;

        [Header("LOD2 Components")]
        Widget_MapObject_PlayerTemplate Player_LOD2;
        Widget_MapObject_StatusTemplate Status_LOD2;
        Widget_MapObject_ArmyTemplate Army_LOD2;

        /// <summary>
        /// Places this overlay in the PlayerHUD HLOD group, not the CaveHUD group.
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.PlayerHUD;

        protected override void InitLODParent()
        {
            // Each parent gets a fixed local offset and a zero second vector: the upper LOD0
            // parent sits 120 up, the normal LOD0 parent 140 down and 70 forward on z, and LOD1
            // and LOD2 share the same 40-down offset.
            InitParentByPos(ref CastleHUDUpper_LOD0_Parent, nameof(CastleHUDUpper_LOD0_Parent), new Vector3(0, 120, 0), new Vector3());
            InitParentByPos(ref CastleHUDNormal_LOD0_Parent, nameof(CastleHUDNormal_LOD0_Parent), new Vector3(0, -140, 70), new Vector3());
            InitParentByPos(ref CastleHUDNormal_LOD1_Parent, nameof(CastleHUDNormal_LOD1_Parent), new Vector3(0, -40, 0), new Vector3());
            InitParentByPos(ref CastleHUDNormal_LOD2_Parent, nameof(CastleHUDNormal_LOD2_Parent), new Vector3(0, -40, 0), new Vector3());
        }

        protected override void InitTemplate()
        {
            // Each call fills its widget field by ref under a parent assigned in InitLODParent,
            // optionally with a local offset and a uniform scale; the two upper LOD0 widgets are
            // created without an offset or scale argument.
            CreateHUDComponentTemplate(ref BasicInfo_LOD0, CastleHUDNormal_LOD0_Parent, new Vector3(0, 30, 0), new Vector3(1.2f, 1.2f, 1.2f));
            CreateHUDComponentTemplate(ref OfficialPosition_LOD0, CastleHUDUpper_LOD0_Parent);
            CreateHUDComponentTemplate(ref CharacterTitle_LOD0, CastleHUDUpper_LOD0_Parent);

            CreateHUDComponentTemplate(ref Player_LOD1, CastleHUDNormal_LOD1_Parent, new Vector3(0, 93, 0), new Vector3(0.65f, 0.65f, 0.65f));
            CreateHUDComponentTemplate(ref BasicInfo_LOD1, CastleHUDNormal_LOD1_Parent, new Vector3(0, -33, 0));
            CreateHUDComponentTemplate(ref Status_LOD1, CastleHUDNormal_LOD1_Parent, new Vector3(0, 220.7f, 0), new Vector3(1.3f, 1.3f, 1.3f));
            CreateHUDComponentTemplate(ref Army_LOD1, CastleHUDNormal_LOD1_Parent, new Vector3(0, 257.6f, 0));

            // LOD2 repeats the LOD1 player and status placement, but its army widget sits at 254.4
            // instead of 257.6.
            CreateHUDComponentTemplate(ref Player_LOD2, CastleHUDNormal_LOD2_Parent, new Vector3(0, 93, 0), new Vector3(0.65f, 0.65f, 0.65f));
            CreateHUDComponentTemplate(ref Status_LOD2, CastleHUDNormal_LOD2_Parent, new Vector3(0, 220.7f, 0), new Vector3(1.3f, 1.3f, 1.3f));
            CreateHUDComponentTemplate(ref Army_LOD2, CastleHUDNormal_LOD2_Parent, new Vector3(0, 254.4f, 0));
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Maps a changed property id to exactly one handler and passes it to
            // ScheduleRefreshHUDFunc; any id not listed here, the cave properties for example, is
            // ignored.
            switch(propertyId)
            {
                case (int)WorldUnit.Property.Relation:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case (int)WorldUnit.Property.UnitState:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case (int)WorldUnit.Property.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case (int)WorldUnit.Property.Guild:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case (int)WorldUnit.Property.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)WorldUnit.Property.InBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case (int)WorldUnit.Property.CastleLevel:
                    ScheduleRefreshHUDFunc(HandleCastleLevelChange);
                    break;
                case (int)WorldUnit.Property.Country:
                    ScheduleRefreshHUDFunc(HandleCountryChange);
                    break;
                case (int)WorldUnit.Property.EmpireOfficialPosition: //帝国官衔
                    ScheduleRefreshHUDFunc(HandleEmpirePositionChange);
                    break;
                case (int)WorldUnit.Property.CountryOfficialPosition: //国家官衔
                    ScheduleRefreshHUDFunc(HandleCountryPositionChange);
                    break;
                case (int)WorldUnit.Property.GuildFlagType: //旗帜类型
                    ScheduleRefreshHUDFunc(HandleGuildFlagTypeChange);
                    break;
                case (int)WorldUnit.Property.GuildFlagColor: //旗帜颜色
                    ScheduleRefreshHUDFunc(HandleGuildFlagColorChange);
                    break;
                case (int)WorldUnit.Property.GuildFlagBackgroundColor: //旗帜背景颜色
                    ScheduleRefreshHUDFunc(HandleGuildFlagBackgroundColorChange);
                    break;
                case (int)WorldUnit.Property.AvatarIconId: //头像
                    ScheduleRefreshHUDFunc(HandleAvatarIconIdChange);
                    break;
                case (int)WorldUnit.Property.AvatarFrameId: //头像框
                    ScheduleRefreshHUDFunc(HandleAvatarFrameIdChange);
                    break;
                case (int)WorldUnit.Property.HUDTitleIds: //头饰
                    ScheduleRefreshHUDFunc(HandleCurCharacterTitleChange);
                    break;
                case (int)WorldUnit.Property.IsSelfInHelder: //集结者
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;
                case (int)WorldUnit.Property.HelderMainHeroId: //主战英雄
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;
            }
        }

        void HandleRelationChange(CastleHUDData data)
        {
            // Recolours the basic info widgets, then shows the player widgets only when the
            // relation is Self; every other relation hides them.
            SetRelativeColor(data.RelationType);
            Player_LOD1.ChangeActive(data.RelationType == UnitRelationType.Self);
            Player_LOD2.ChangeActive(data.RelationType == UnitRelationType.Self);
        }

        void HandleUnitStateChange(CastleHUDData data)
        {
            // Status icons always get the new state together with the relation. Army icons change
            // only for Normal, which shows the Reinforce icon, and for Attack, which shows Attack,
            // so any other state leaves the last army icon in place.
            Status_LOD1.SetStatusIcon(data.State, data.RelationType);
            Status_LOD2.SetStatusIcon(data.State, data.RelationType);
            if(data.State == UnitStateType.Normal)
            {
                Army_LOD1.SetStatusIcon(UnitStateType.Reinforce);
                Army_LOD2.SetStatusIcon(UnitStateType.Reinforce);
            }
            else if(data.State == UnitStateType.Attack)
            {
                Army_LOD1.SetStatusIcon(UnitStateType.Attack);
                Army_LOD2.SetStatusIcon(UnitStateType.Attack);
            }
        }

        void HandleNameChange(CastleHUDData data)
        {
            // LOD2 has no basic info widget, so the name appears only at LOD0 and LOD1; the
            // GameObject is renamed too, so a name of Alpha gives TES_CastleHUD_Alpha.
            BasicInfo_LOD0.SetName(data.Name);
            BasicInfo_LOD1.SetName(data.Name);
            gameObject.name = $"TES_CastleHUD_{data.Name}";
        }

        void HandleGuildNameChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetGuildName(data.GuildName);
            BasicInfo_LOD1.SetGuildName(data.GuildName);
        }

        void HandlePositionChange(CastleHUDData data)
        {
            // Moves the whole overlay, so every LOD parent and widget follows the castle's world
            // position.
            transform.position = data.Position;
        }

        void HandleIsInBattleChange(CastleHUDData data)
        {
            // Status widgets are visible only while in battle, and the shared
            // CommonTroopHeroStaticHUD is toggled with the same flag.
            Status_LOD1.ChangeActive(data.IsInBattle);
            Status_LOD2.ChangeActive(data.IsInBattle);
            ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }

        void HandleCastleLevelChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetLevel(data.CastleLevel);
            BasicInfo_LOD1.SetLevel(data.CastleLevel);
        }

        void HandleCountryChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetCountryIcon(data.Country);
            BasicInfo_LOD1.SetCountryIcon(data.Country);
        }

        void HandleEmpirePositionChange(CastleHUDData data)
        {
            // A nonzero empire position wins: EmpirePosition 0 with CountryPosition 5 shows 5,
            // while EmpirePosition 3 with CountryPosition 5 shows 3.
            var position = data.EmpirePosition != 0 ? data.EmpirePosition : data.CountryPosition;
            OfficialPosition_LOD0.SetOfficialPosition(position);
            // The title's official-position flag depends on both positions, so the title is
            // refreshed whenever either position changes.
            HandleCurCharacterTitleChange(data);
        }

        void HandleCountryPositionChange(CastleHUDData data)
        {
            // Uses the same choice as the empire handler, so a country change cannot replace a
            // nonzero empire position.
            var position = data.EmpirePosition != 0 ? data.EmpirePosition : data.CountryPosition;
            OfficialPosition_LOD0.SetOfficialPosition(position);
            HandleCurCharacterTitleChange(data);
        }

        void HandleGuildFlagTypeChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetGuildFlag(data.GuildFlagType);
            BasicInfo_LOD1.SetGuildFlag(data.GuildFlagType);
        }

        void HandleGuildFlagColorChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetGuildFlagColor(data.GuildFlagColor);
            BasicInfo_LOD1.SetGuildFlagColor(data.GuildFlagColor);
        }

        void HandleGuildFlagBackgroundColorChange(CastleHUDData data)
        {
            BasicInfo_LOD0.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
            BasicInfo_LOD1.SetGuildFlagBGColor(data.GuildFlagBackgroundColor);
        }

        void HandleAvatarIconIdChange(CastleHUDData data)
        {
            // Avatar and frame go only to the player widgets, which HandleRelationChange keeps
            // hidden unless the relation is Self.
            Player_LOD1.SetAvatarHeroData(data.AvatarIconId);
            Player_LOD2.SetAvatarHeroData(data.AvatarIconId);
        }

        void HandleAvatarFrameIdChange(CastleHUDData data)
        {
            Player_LOD1.SetAvatarFrameData(data.AvatarFrameId);
            Player_LOD2.SetAvatarFrameData(data.AvatarFrameId);
        }

        void HandleCurCharacterTitleChange(CastleHUDData data)
        {
            // A title id of 0 means no title: the widget is hidden and SetTitle is skipped, so the
            // previous title stays set but is not shown.
            if(data.CurCharacterTitleId == 0)
            {
                CharacterTitle_LOD0.ChangeActive(false);
                return;
            }
            // True when either position is nonzero; for example EmpirePosition 0 with
            // CountryPosition 2 gives true.
            var isEmpireOrCountryOP = data.EmpirePosition != 0 || data.CountryPosition != 0;
            CharacterTitle_LOD0.SetTitle(data.CurCharacterTitleId, isEmpireOrCountryOP);
            CharacterTitle_LOD0.ChangeActive(true);
        }

        void HandleIsSelfInHelderChange(CastleHUDData data)
        {
            // Army widgets appear only when both conditions hold; Self, Guild with IsSelfInHelder
            // false, or any other relation hides them.
            if (data.RelationType == UnitRelationType.Guild && data.IsSelfInHelder)
            {
                Army_LOD1.ChangeActive(true);
                Army_LOD2.ChangeActive(true);
            }
            else
            {
                Army_LOD1.ChangeActive(false);
                Army_LOD2.ChangeActive(false);
            }
        }

        void HandleHelderMainHeroIdChange(CastleHUDData data)
        {
            // The hero id is set even while the army widgets are hidden, so it is already in place
            // when HandleIsSelfInHelderChange shows them.
            Army_LOD1.SetHero(data.HelderMainHeroId);
            Army_LOD2.SetHero(data.HelderMainHeroId);
        }

        void SetRelativeColor(UnitRelationType relationType)
        {
            // The colour comes from the BattleSetting config, looked up by the relation's integer
            // value, and only the basic info widgets use it.
            var relativeColor = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            BasicInfo_LOD0.SetRelativeColor(relativeColor);
            BasicInfo_LOD1.SetRelativeColor(relativeColor);
        }
    }
}
