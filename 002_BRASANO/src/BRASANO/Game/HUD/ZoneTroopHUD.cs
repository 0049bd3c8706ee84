/*
 * A troop HUD that sends extension attach and detach calls to a separately registered zone
 * extension, and does so only while the data reports IsZoneWarring.
 */
namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 地區兵團HUD
    /// </summary>
    public class ZoneTroopHUD : TroopHUD
    {
        IZoneTroopHUDOperationExtension _zoneTroopHUDextension = null;
        protected override HLODGroupType SetLODGroupType
        {
            get
            {
                return HLODGroupType.TroopHUD;
            }
        }
        public void RegisterZoneTroopHUDExtension(IZoneTroopHUDOperationExtension extension)
        {
            _zoneTroopHUDextension = extension;
        }
        protected override void UpdateHudExtension(bool isAlive, bool isSelected)
        {
            // Outside zone war nothing changes, not even _isExtensionDisply, so the first call
            // during zone war compares against the earlier flag.
            if (!_data.IsZoneWarring)
                return;

            if (null == _zoneTroopHUDextension)
            {
                _isExtensionDisply = false;
                return;
            }
            // Same transition rule as the base class: attach once when the troop is alive and
            // selected, and detach once when either turns false.
            bool disableOperation = isAlive && isSelected;
            if (_isExtensionDisply == disableOperation)
                return;

            _isExtensionDisply = disableOperation;
            if (_isExtensionDisply)
            {
                _zoneTroopHUDextension.AttachCommonZoneTroopFuncHUD(this);
            }
            else
            {
                _zoneTroopHUDextension.DetachCommonZoneTroopFuncHUD(this);
            }
        }
        
    }
}
