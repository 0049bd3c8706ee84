/*
 * Troop HUD variant for PVP that skips the extension update. On a state change, it turns
 * ReadyToWork into Disappear before the base handler runs.
 */
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 军队HUD
    /// </summary>
    public class PVPHUD : TroopHUD
    {
        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.TroopHUD; }
        }

        protected override void UpdateHudExtension(bool isAlive, bool isSelected) {
            return;
        }
        
        protected override void HandleHUDDataChanged(int propertyId) {
            if (propertyId == UnitHUDData.STATE_PROP) {
                ICommonMapHUDData data = GetData();
                // Rewrites the state in the data itself before the base handler runs.
                if (data.State == UnitStateType.ReadyToWork) //ReadyToWork
                    data.State = UnitStateType.Disappear;
            }
            base.HandleHUDDataChanged(propertyId);
        }
    }
}
