/*
 * Displays a troop's remaining path time, visible only while the troop is selected and in the Move
 * state. Property changes are dispatched by id to handlers through ScheduleRefreshHUDFunc. The
 * State and IsSelected handlers both evaluate the same visibility rule. The time label is
 * refreshed whenever PathRemainingTime changes, whether or not it is visible.
 */
using BRASANO.Game.Map;
using UnityEngine;


namespace BRASANO.Game.HUD
{
    public class CommonTroopTimeHUD : MapHUDBase<ITroopTimeHUDData>
    {
        public Transform TroopHUDNormal_LOD0_Parent;

        protected Widget_TroopTimeTemplate TroopTime_LOD0;

        /// <summary>
        /// 静态物件使用TroopHUD
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref TroopHUDNormal_LOD0_Parent, TroopHUDParentName.TroopHUDNormal_LOD0_Parent, new Vector3(0, -100, 0));
        }

        protected override void InitTemplate()
        {
            // No offset argument is given, unlike the hero and name HUDs.
            CreateHUDComponentTemplate(ref TroopTime_LOD0, TroopHUDNormal_LOD0_Parent);
        }

        /// <summary>
        /// HUD数据值变化回调
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case TroopHUDDataPropertyID.State:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case TroopHUDDataPropertyID.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case TroopHUDDataPropertyID.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case TroopHUDDataPropertyID.IsSelected:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;
                case TroopHUDDataPropertyID.PathRemainingTime:
                    ScheduleRefreshHUDFunc(HandlePathRemainingTimeChange);
                    break;
            }
        }

        #region 刷新

        private void HandleUnitStateChange(ITroopTimeHUDData data)
        {
            // Both conditions are needed, e.g. a selected idle troop stays hidden until its state
            // becomes Move.
            TroopTime_LOD0.ChangeActive(data.State == UnitStateType.Move && data.IsSelected);
        }

        private void HandleNameChange(ITroopTimeHUDData data)
        {
            // The name only renames the GameObject; the widget shows no name.
            gameObject.name = $"CommonTroopTimeHUD_{data.Name}";
        }

        private void HandlePositionChange(ITroopTimeHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsSelectedChange(ITroopTimeHUDData data)
        {
            // The same rule as on state change, so the result reflects both fields whichever one
            // changed.
            TroopTime_LOD0.ChangeActive(data.State == UnitStateType.Move && data.IsSelected);
        }

        private void HandlePathRemainingTimeChange(ITroopTimeHUDData data)
        {
            // Seconds are updated even while hidden, so the label is current when it appears.
            TroopTime_LOD0.SetSeconds(data.PathRemainingTime);
        }

        #endregion
    }
}
