/*
 * Shows a scout unit's marker on the map at three levels of detail, reacting to changes in its
 * ScoutHUDData. InitLODParent builds one parent transform per level, and InitTemplate then creates
 * the army and sign widgets under those parents, so the parents must exist before the widgets are
 * made. HandleHUDDataChanged turns each changed property id into a handler that runs later through
 * ScheduleRefreshHUDFunc. Relation decides the sign colour and whether the detail widgets show.
 * Selection switches the common troop HUDs and, if an extension is registered, attaches or
 * detaches the scout function HUD.
 */
using UnityEngine;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public class ScoutHUD : MapHUDBase<ScoutHUDData>
    {
        //LOD0
        public Transform ScoutHUDNormal_LOD0_Parent;
        public Transform ScoutHUDInfo_LOD0_Parent;

        //LOD1
        public Transform ScoutHUDNormal_LOD1_Parent;
        protected Widget_MapObject_ArmyTemplate Army_LOD1;
        protected Widget_TroopSignTemplate Sign_LOD1;

        //LOD2
        public Transform ScoutHUDNormal_LOD2_Parent;
        protected Widget_TroopSignTemplate Sign_LOD2;

        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.TroopHUD; } }

        /// <summary>
        /// Optional hook; while it is null, a selection change still switches the common HUDs but
        /// skips the attach and detach calls.
        /// </summary>
        private IScoutHUDOperationExtension _scoutHUDextension;

        public void RegisterTroopHUDExtension(IScoutHUDOperationExtension extension)
        {
            _scoutHUDextension = extension;
        }

        protected override void InitLODParent()
        {
            //LOD0
            InitParentByPos(ref ScoutHUDNormal_LOD0_Parent, "ScoutHUDNormal_LOD0_Parent", new Vector3(0, -100, 0), new Vector3(0, 0, 0));
            // The info parent sits 70 up and 70 along z, while the normal LOD0 parent sits 100
            // below the origin.
            InitParentByPos(ref ScoutHUDInfo_LOD0_Parent, "ScoutHUDInfo_LOD0_Parent", new Vector3(0, 70, 70), new Vector3(0, 0, 0));

            //LOD1
            InitParentByPos(ref ScoutHUDNormal_LOD1_Parent, "ScoutHUDNormal_LOD1_Parent", new Vector3(0, 0, 0), new Vector3(0, 0, 0));

            //LOD2
            InitParentByPos(ref ScoutHUDNormal_LOD2_Parent, "ScoutHUDNormal_LOD2_Parent", new Vector3(0, 0, 0), new Vector3(0, 0, 0));
        }

        protected override void InitTemplate()
        {
            //LOD1
            this.CreateHUDComponentTemplate<Widget_MapObject_ArmyTemplate>(ref Army_LOD1, ScoutHUDNormal_LOD1_Parent, new Vector3(0, 180, -30), new Vector3(0, 0, 0));
            this.CreateHUDComponentTemplate<Widget_TroopSignTemplate>(ref Sign_LOD1, ScoutHUDNormal_LOD1_Parent, new Vector3(0, 0, 0), new Vector3(0, 0, 0));

            //LOD2
            this.CreateHUDComponentTemplate<Widget_TroopSignTemplate>(ref Sign_LOD2, ScoutHUDNormal_LOD2_Parent, new Vector3(0, 0, 0), new Vector3(0, 0, 0));
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Property ids not listed here are ignored, and listed ones run their handler through
            // the scheduler instead of at once.
            switch (propertyId)
            {
                case (int)HUDDataPropertyType.RelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case (int)HUDDataPropertyType.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case (int)HUDDataPropertyType.IsSelected:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;
                case (int)HUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)HUDDataPropertyType.MainHeroSettingId:
                    ScheduleRefreshHUDFunc(HandleScoutHeroIdChange);
                    break;
            }
        }

        private void HandleRelationChange(ScoutHUDData data)
        {
            SetColorByRelation(data.RelationType);

            // The LOD1 and LOD2 widgets show only for the player's own scouts and are hidden for
            // every other relation.
            Army_LOD1.ChangeActive(data.RelationType == UnitRelationType.Self);
            Sign_LOD1.ChangeActive(data.RelationType == UnitRelationType.Self);
            Sign_LOD2.ChangeActive(data.RelationType == UnitRelationType.Self);
        }

        private void HandleNameChange(ScoutHUDData data)
        {
            // The object name follows the data name, so a name of "Alpha" gives
            // "TES_ScoutHUD_Alpha".
            this.gameObject.name = "TES_ScoutHUD_" + data.Name;
        }

        private void HandleIsSelectedChange(ScoutHUDData data)
        {
            // Info and name HUDs are exclusive: selecting shows info and hides the name, and the
            // time HUD needs both selection and a Move state.
            this.ActiveCommonHUD<CommonTroopInfoHUD>(data.IsSelected);
            this.ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected);
            this.ActiveCommonHUD<CommonTroopTimeHUD>(data.State == UnitStateType.Move && data.IsSelected);
            if (_scoutHUDextension == null) return;

            if (data.IsSelected)
            {
                _scoutHUDextension.AttachCommonScoutFuncHUD(this);
            }
            else
            {
                _scoutHUDextension.DetachCommonScoutFuncHUD(this);
            }
        }

        private void HandlePositionChange(ScoutHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleScoutHeroIdChange(ScoutHUDData data)
        {
            // The hero setting id is passed to the LOD1 army widget, the only widget here that
            // shows the hero.
            Army_LOD1.SetHero(data.MainHeroSettingId);
        }

        private void SetColorByRelation(UnitRelationType relationType)
        {
            // The colour is looked up by the relation's integer value in the battle settings, and
            // both sign levels get the same colour.
            var color = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int) relationType);

            Sign_LOD1.ChangeSignColor(color);
            Sign_LOD2.ChangeSignColor(color);
        }
    }
}
