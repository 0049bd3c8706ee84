/*
 * Drives a world-map HUD for a collecting unit. It places four LOD anchor transforms and builds a
 * single timer widget under the LOD0 control anchor. Data-change notifications are routed to
 * handlers that recolour the widget, set its status icon, move the HUD and update its remaining
 * seconds. Only the LOD0 widget is created, so the LOD1 and LOD2 anchors are positioned but this
 * class puts nothing under them.
 */
using UnityEngine;


namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 通用城市配件收集HUD
    /// </summary>
    public class CommonCollectHeldHUD : MapHUDBase<ICollectHeldHUDData>
    {
        [Header("LOD Parent")]
        public Transform CommonCollectHeldHUDUpper_LOD0_Parent;
        public Transform CommonCollectHeldHUDControl_LOD0_Parent;
        public Transform CommonCollectHeldHUDNormal_LOD1_Parent;
        public Transform CommonCollectHeldHUDNormal_LOD2_Parent;
        [Header("LOD0 Components")]
        protected Widget_TroopTime_WineCollectTemplate TroopTime_WineCollect_LOD0;

        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.Buffwine; } }

        protected override void InitLODParent()
        {
            // Offsets are local to this HUD: the upper anchor sits 40 units up, the control anchor
            // 70 units along z, the LOD1 anchor 63 down and the LOD2 anchor 45 left and 30 up.
            InitParentByPos(ref CommonCollectHeldHUDUpper_LOD0_Parent, "CommonCollectHeldHUDUpper_LOD0_Parent", new Vector3(0, 40, 0));
            InitParentByPos(ref CommonCollectHeldHUDControl_LOD0_Parent, "CommonCollectHeldHUDControl_LOD0_Parent", new Vector3(0, 0, 70));
            InitParentByPos(ref CommonCollectHeldHUDNormal_LOD1_Parent, "CommonCollectHeldHUDNormal_LOD1_Parent", new Vector3(0, -63, 0));
            InitParentByPos(ref CommonCollectHeldHUDNormal_LOD2_Parent, "CommonCollectHeldHUDNormal_LOD2_Parent", new Vector3(-45, 30, 0));
        }
        protected override void InitTemplate()
        {
            // Depends on InitLODParent having already set the control anchor, because that field
            // is passed in as the widget's parent.
            this.CreateHUDComponentTemplate(ref TroopTime_WineCollect_LOD0, CommonCollectHeldHUDControl_LOD0_Parent, new Vector3(0, 100, 0));
        }

        protected override void InitComponent()
        {
            gameObject.name = "TES_CommonCollectHeldHUD";
            // The timer widget is switched on once here, and none of the data handlers below hides
            // it again.
            TroopTime_WineCollect_LOD0.ChangeActive(true);
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Each listed property id hands its handler to ScheduleRefreshHUDFunc instead of
            // calling it directly, and the handler receives the data as its argument. Ids without
            // a case are ignored, since there is no default branch.
            switch (propertyId)
            {
                case (int)CollectHUDDataPropertyId.RelationType:
                    {
                        ScheduleRefreshHUDFunc(HandleRelationChange);
                        break;
                    }
                case (int)CollectHUDDataPropertyId.UnitState:
                    {
                        ScheduleRefreshHUDFunc(HandleUnitStateChange);
                        break;
                    }
                case (int)CollectHUDDataPropertyId.Position:
                    {
                        ScheduleRefreshHUDFunc(HandlePositionChange);
                        break;
                    }
                case (int)CollectHUDDataPropertyId.CollectRemainTime:
                    ScheduleRefreshHUDFunc(HandleCollectRemainTimeChange);
                    break;

            }
        }

        private void HandleRelationChange(ICollectHeldHUDData data)
        {
            // The relation enum is cast to an int and used as the key into the battle settings'
            // colour lookup.
            var relationColor = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)data.RelationType);
            TroopTime_WineCollect_LOD0.SetRelationeColor(relationColor);
        }

        private void HandleUnitStateChange(ICollectHeldHUDData data)
        {
            TroopTime_WineCollect_LOD0.SetStatusIcon(data.RelationType);
        }

        private void HandlePositionChange(ICollectHeldHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleCollectRemainTimeChange(ICollectHeldHUDData data)
        {
            TroopTime_WineCollect_LOD0.SetSeconds(data.CollectRemainTime);
        }
    }
}
