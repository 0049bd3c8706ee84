/*
 * Drives the map HUD for a fortress from a FortressHUDData model. Setup builds an LOD0 parent
 * transform and then a status widget under it. After that, each changed data property id is mapped
 * to one handler, which is passed to ScheduleRefreshHUDFunc rather than called directly. The
 * handlers rename the game object, move it, refresh the status icon from state and relation, and
 * show or hide the battle-related widgets.
 */
namespace BRASANO.Game.HUD
{
    using UnityEngine;
    using ClientSystem;
    using global::Game.Protobuf.Entity;
    using BRASANO.Game.Map;
    public class FortressHUD : MapHUDBase<FortressHUDData>
    {
        [Header("LOD Parent")]
        public Transform FortressHUDUpper_LOD0_Parent;

        [Header("LOD0 Components")]
        Widget_MapObject_StatusTemplate Status_LOD0;

        protected override HLODGroupType SetLODGroupType => HLODGroupType.FortressHUD;

        /// <summary>
        /// The field is passed by ref so InitParentByPos can assign it. InitTemplate parents the
        /// status widget to this transform, so this method must have run before it.
        /// </summary>
        protected override void InitLODParent()
        {
            // LOD0
            InitParentByPos(ref FortressHUDUpper_LOD0_Parent, "FortressHUDUpper_LOD0_Parent",
                new Vector3(0, 80, 70));
        }

        /// <summary>
        /// Creates Status_LOD0 by ref under FortressHUDUpper_LOD0_Parent. The relation, state and
        /// battle handlers all call into this widget, so it must exist before any data change is
        /// handled.
        /// </summary>
        protected override void InitTemplate()
        {
            // LOD0
            this.CreateHUDComponentTemplate(ref Status_LOD0, FortressHUDUpper_LOD0_Parent,
                new Vector3(0, 61.5f, 0));
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Each listed id schedules exactly one handler, and any other id is ignored.
            switch (propertyId)
            {
                case (int)HUDDataPropertyType.Id: // nameof(FortressHUDData.Id):
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case (int)HUDDataPropertyType.RelationType: // nameof(FortressHUDData.RelationType):
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case (int)HUDDataPropertyType.State: // nameof(FortressHUDData.State):
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case (int)HUDDataPropertyType.Position: // nameof(FortressHUDData.Position):
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)HUDDataPropertyType.IsInBattle: // nameof(FortressHUDData.IsInBattle):
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
            }
        }

        void HandleIdChange(FortressHUDData data)
        {
            // For example, an Id of 42 gives the name TES_FortressHUD_42.
            gameObject.name = "TES_FortressHUD_" + data.Id;
            this.ActiveCommonArmyInfoHUD(true);
        }

        void HandleRelationChange(FortressHUDData data)
        {
            GameConfig.BattleSetting.GetRelationUIColor(
                (int)data.RelationType
            );
            // The icon is built from both state and relation, so the same call is made when either
            // of those properties changes.
            Status_LOD0.SetStatusIcon(
                data.State,
                data.RelationType,
                TargetPurpose.Move
            );
        }

        void HandleUnitStateChange(FortressHUDData data)
        {
            Status_LOD0.SetStatusIcon(
                data.State,
                data.RelationType,
                TargetPurpose.Move
            );
        }

        void HandlePositionChange(FortressHUDData data)
        {
            transform.position = data.Position;
        }

        void HandleIsInBattleChange(FortressHUDData data)
        {
            // The status widget and the common hero static HUD are shown or hidden together, using
            // the same flag.
            Status_LOD0.ChangeActive(data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroStaticHUD>(data.IsInBattle);
        }
    }
}
