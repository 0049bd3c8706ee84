/*
 * Shows an army unit's level with one widget per LOD, the LOD1 copy at 0.7 scale. InitLODParent
 * and InitTemplate set the default layout. InitData may then replace every anchor and widget
 * position and scale with values taken from the data object. The handlers rename the GameObject on
 * id, move the HUD on position and write the level into both widgets.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 士兵等级
    /// </summary>
    public class CommonArmyLevelHUD : MapHUDBase<IArmyInfoHUDData>
    {
        [Header("LOD Parent")]
        public Transform HUDNormal_LOD0_Parent;
        public Transform HUDNormal_LOD1_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_LvTemplate LV_LOD0;

        [Header("LOD1 Components")]
        private Widget_MapObject_LvTemplate LV_LOD1;
        
        /// <summary>
        /// Widget transforms cached in InitTemplate so InitData can reposition them. They are null
        /// until InitTemplate runs.
        /// </summary>
        private Transform LV_LOD0_Trans;
        private Transform LV_LOD1_Trans;

        #region implement MapHUDBase

        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.NPCHUD; }
        }

        protected override void InitLODParent()
        {
            InitParentByPos(ref HUDNormal_LOD0_Parent, "HUDNormal_LOD0_Parent", new Vector3(0, -100, 0), Vector3.zero);
            // Default anchors place LOD0 100 units below the HUD and LOD1 30 units below.
            InitParentByPos(ref HUDNormal_LOD1_Parent, "HUDNormal_LOD1_Parent", new Vector3(0, -30, 0), Vector3.zero);
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref LV_LOD0, HUDNormal_LOD0_Parent, Vector3.zero, Vector3.zero);
            CreateHUDComponentTemplate(ref LV_LOD1, HUDNormal_LOD1_Parent, Vector3.zero, new Vector3(0.7f, 0.7f, 0.7f));

            LV_LOD0_Trans = LV_LOD0.transform;
            LV_LOD1_Trans = LV_LOD1.transform;
        }

        protected override void InitData(ICommonMapHUDData Data)
        {
            base.InitData(Data);
            // Only data that implements ICustomLODTransformHUDData overrides the layout. Any other
            // data keeps the defaults from InitLODParent and InitTemplate.
            var hudData = _data as ICustomLODTransformHUDData;
            if (hudData != null) {
                // Index 0 feeds the LOD0 anchor and widget, and index 1 feeds the LOD1 ones. Each
                // entry supplies both a position and a scale.
                var parentTrans0 = hudData.GetLODParentTransformData(0);
                this.SetHUDObjTransform(this.HUDNormal_LOD0_Parent, parentTrans0.Position, parentTrans0.Scale);
                var parentTrans1 = hudData.GetLODParentTransformData(1);
                this.SetHUDObjTransform(this.HUDNormal_LOD1_Parent, parentTrans1.Position, parentTrans1.Scale);

                var lod0Trans = hudData.GetLODTemplateTransformData(0);
                this.SetHUDObjTransform(LV_LOD0_Trans, lod0Trans.Position, lod0Trans.Scale);
                var lod1Trans = hudData.GetLODTemplateTransformData(1);
                this.SetHUDObjTransform(LV_LOD1_Trans, lod1Trans.Position, lod1Trans.Scale);
            }
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case ICommonMapHUDData.Id_PropertyID:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case ICommonMapHUDData.Position_PropertyID:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case IArmyInfoHUDData.ArmyHeroLV_PropertyID:
                    ScheduleRefreshHUDFunc(HandleArmyHeroLVChange);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        private void HandleIdChange(IArmyInfoHUDData data)
        {
            gameObject.name = "CommonArmyInfoHUD_" + data.Id.ToString();
        }
        
        private void HandlePositionChange(IArmyInfoHUDData data)
        {
            transform.position = data.Position;
        }

        /// <summary>
        /// Triggered by the hero-level property id but reads ArmyLevel, and writes the same value
        /// to both LOD widgets.
        /// </summary>
        private void HandleArmyHeroLVChange(IArmyInfoHUDData data)
        {
            LV_LOD0.SetLevel(data.ArmyLevel);
            LV_LOD1.SetLevel(data.ArmyLevel);
        }
        #endregion
    }
}
