/*
 * Shows the zone-war function buttons for one troop on the map and keeps them in step with its HUD
 * data. The LOD parent is created first, then the button template under it, and the component step
 * turns the template on and plays its animation. Data changes for Position and IsZoneWarring are
 * handed to ScheduleRefreshHUDFunc. The zone-war handler shows the buttons only for an enemy while
 * a zone war is running. External callers register or clear the attack action and look up button
 * transforms through the same template.
 */
using BRASANO.Game.Map;
using System;
using UnityEngine;

namespace BRASANO.Game.HUD
{

    /// <summary>
    /// 通用避让型HUD（目前仅用于据点城战功能按钮）
    /// </summary>
    public class CommonZoneTroopFuncHUD : MapHUDBase<IZoneTroopFuncHUDData>
    {
        #region LOD parent
        /// <summary>
        /// ZoneTroopFunc_LOD0；中LOD及以上，挂载据点城战功能按钮 父节点（HUD）
        /// </summary>
        public Transform ZoneTroopHUDUnder_LOD0_Parent;
        #endregion

        #region Template / Component
        protected Widget_ZoneTroopFuncTemplate ZoneTroopFunc_LOD0 = null;
        #endregion

        #region LOD group type
        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.TroopHUD; } }
        #endregion

        #region Override
        protected override void InitLODParent()
        {
            // The parent sits 120 units below the HUD root and the template 45 below that, so the
            // buttons end up 165 units down. InitTemplate needs this field to be set already.
            InitParentByPos(ref ZoneTroopHUDUnder_LOD0_Parent, "ZoneTroopHUDUnder_LOD0_Parent", new Vector3(0, -120, 0), Vector3.zero);
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref ZoneTroopFunc_LOD0, ZoneTroopHUDUnder_LOD0_Parent, new Vector3(0f, -45f, 0f), Vector3.zero);
        }

        protected override void InitComponent()
        {
            ZoneTroopFunc_LOD0.ChangeActive(true);
            ZoneTroopFunc_LOD0.InvokeFuncAni();
            this.gameObject.name = "TES_CommonZoneTroopFuncHUD";
        }

        /// <summary>
        /// Every other property id is ignored, so a relation change on its own does not re-evaluate
        /// the buttons until IsZoneWarring changes.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case (int)HUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)HUDDataPropertyType.IsZoneWarring:
                    ScheduleRefreshHUDFunc(this.HandleIsZoneWarringChange);
                    break;
            }
        }

        private void HandlePositionChange(IZoneTroopFuncHUDData data)
        {
            this.transform.position = data.Position;
        }

        private void HandleIsZoneWarringChange(IZoneTroopFuncHUDData data)
        {
            //设置AOE参军，袭击，降伏，统一管理
            SetMapFuncGroupByRelationAndIsZoneWarring(data.RelationType, data.IsZoneWarring);
        }
        #endregion

        #region Set Map Func
        /// <summary>
        /// 据点城战统一管理（AOE参军，袭击，降伏）
        /// </summary>
        protected void SetMapFuncGroupByRelationAndIsZoneWarring(UnitRelationType relationType, bool isZoneWarring)
        {
            // For example, an ally during a zone war, or an enemy outside one, gives false and
            // hides all three parts.
            bool active = relationType == UnitRelationType.Enemy && isZoneWarring;
            ZoneTroopFunc_LOD0.ChangeActive(active);
            ZoneTroopFunc_LOD0.ChangeGroupEnemyActive(active);
            ZoneTroopFunc_LOD0.ChangeEnemyAttackActive(active);
        }
        #endregion

        #region External Api
        public void RegisterZoneTroopFuncOperation(System.Action attack)
        {
            ZoneTroopFunc_LOD0.RegisterZoneTroopFunc(attack);
        }

        public void RemoveAllFunc()
        {
            ZoneTroopFunc_LOD0.RemoveZoneTroopFunc();
        }
        #endregion

        #region Curstom Api By HUD
        /// <summary>
        /// 根据功能类型获取对应的按钮变换
        /// </summary>
        public void GetFuncButtonRectTransformByCallback(TroopFuncType funcType, Action<RectTransform> callback)
        {
            ZoneTroopFunc_LOD0.GetButtonRectTransformByCallback(GetData().RelationType, GetData().State, funcType, callback);
        }
        #endregion
    }
}
