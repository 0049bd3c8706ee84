/*
 * Drives the map HUD for a resource point. It shows the resource level through two level widgets,
 * one for LOD0 and one for LOD1. When the holder id changes, it can tell an optional registered
 * extension to attach or detach a held-resource HUD.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    public interface IResourceHUDOperationExtension
    {
        void AttachCommonResourecHeldHUD(ResourceHUD hud);
        void DetachCommonResourecHeldHUD(ResourceHUD hud);
    }
    /// <summary>
    /// 资源HUD控制器
    /// </summary>
    public class ResourceHUD : MapHUDBase<ResourceHUDData>
    {
        #region 组件引用

        [Header("LOD Parent")]
        public Transform ResourceHUDNormal_LOD0_Parent;

        public Transform ResourceHUDNormal_LOD1_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_LvTemplate LV_LOD0;

        [Header("LOD1 Components")]
        private Widget_MapObject_LvTemplate LV_LOD1;

        #endregion

        /// <summary>
        /// While this is null, a change to the holder id has no effect.
        /// </summary>
        private IResourceHUDOperationExtension _resourceHUDextension;

        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.ResourceHUD; }
        }

        public void RegisterResourceHUDExtension(IResourceHUDOperationExtension extension)
        {
            _resourceHUDextension = extension;
        }

        /// <summary>
        /// Both parents sit 63 units below the HUD origin, and the LOD1 parent is also moved 70
        /// units along z.
        /// </summary>
        protected override void InitLODParent()
        {
            InitParentByPos(ref ResourceHUDNormal_LOD0_Parent, "ResourceHUDNormal_LOD0_Parent", new Vector3(0, -63, 0));
            InitParentByPos(ref ResourceHUDNormal_LOD1_Parent, "ResourceHUDNormal_LOD1_Parent", new Vector3(0, -63, 70));
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref LV_LOD0, ResourceHUDNormal_LOD0_Parent, new Vector3(0, -0.8f,0));
            // The LOD1 level widget uses the same offset as LOD0 but is scaled to 0.7.
            CreateHUDComponentTemplate(ref LV_LOD1, ResourceHUDNormal_LOD1_Parent, new Vector3(0, -0.8f, 0),new Vector3(0.7f,0.7f,0.7f));
        }

        /// <summary>
        /// Only the id, level and holder id properties are handled; any other property id is
        /// ignored.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case ResourceHUDData.IdPropertyId:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case ResourceHUDData.ResourceLevelPropertyId:
                    ScheduleRefreshHUDFunc(HandleResourceLevelChange);
                    break;
                case ResourceHUDData.ResourceHoldIdPropertyId:
                    ScheduleRefreshHUDFunc(HandleResourceHoldIdChange);
                    break;

            }
        }

        private void HandleIdChange(ResourceHUDData data)
        {
            gameObject.name = "TES_ResourceHUD_" + data.Id;
        }

        /// <summary>
        /// Both widgets get the same level, so switching LOD never shows a different value.
        /// </summary>
        private void HandleResourceLevelChange(ResourceHUDData data)
        {
            LV_LOD0.SetLevel(data.ResourceLevel);
            LV_LOD1.SetLevel(data.ResourceLevel);
        }

        private void HandleResourceHoldIdChange(ResourceHUDData data)
        {
            if (_resourceHUDextension == null)
                return;
            // A non-zero holder id means the resource is held, so the extension attaches; 0
            // detaches. For example, going from 12 to 0 calls DetachCommonResourecHeldHUD.
            if (data.ResourceHoldId != 0)
            {
                _resourceHUDextension.AttachCommonResourecHeldHUD(this);
            }
            else
            {
                _resourceHUDextension.DetachCommonResourecHeldHUD(this);
            }
        }
    }
}
