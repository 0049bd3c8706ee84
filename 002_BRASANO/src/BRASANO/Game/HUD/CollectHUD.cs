/*
 * Tracks the current holder of a collection point and tells a registered extension to attach or
 * detach a shared held-indicator HUD when the holder changes. The class builds no widgets of its
 * own. RegisterCollectHUDExtension must be called first, because without an extension the handler
 * returns before it records the id.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 酒点
    /// </summary>
    public class CollectHUD : MapHUDBase<CollectHUDData>
    {
        private ICollectHUDOperationExtension _collectHUDextension;
        /// <summary>
        /// Last holder id passed to the extension, where 0 means no holder. The handler acts only
        /// when the new id differs from this value.
        /// </summary>
        private ulong _lastWineHoldId;

        #region implement MapHUDBase

        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.Buffwine; }
        }

        public void RegisterCollectHUDExtension(ICollectHUDOperationExtension extension)
        {
            _collectHUDextension = extension;
        }

        protected override void InitLODParent()
        {

        }

        protected override void InitTemplate()
        {

        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            if (propertyId==CollectHUDData.CollectHoldId_PropertyID) {
                ScheduleRefreshHUDFunc(HandleCollectHoldIdChange);
            }
        }

        public void InitExtension()
        {
            var data=_data;
            if (data==null) {
                return;
            }
            // Resetting to 0 forces a fresh check: a nonzero current holder is attached again,
            // while a holder id of 0 is skipped.
            _lastWineHoldId = 0;
            HandleCollectHoldIdChange(data);
        }

        private void HandleCollectHoldIdChange(CollectHUDData data)
        {
            if(_collectHUDextension==null){
                return;
            }
            if(data.CollectHoldId==_lastWineHoldId){
                return;
            }
            // For ids 0, 5, 7, 0 in turn, the extension attaches at 5, attaches again at 7, then
            // detaches at 0.
            if(data.CollectHoldId!=0) {
                _collectHUDextension.AttachCommonCollectHeldHUD(this);
            } else {
                _collectHUDextension.DetachCommonCollectHeldHUD(this);
            }
            _lastWineHoldId=data.CollectHoldId;
        }

        #endregion
    }
}
