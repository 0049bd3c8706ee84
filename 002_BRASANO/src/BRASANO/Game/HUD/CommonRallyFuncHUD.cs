/*
 * Shows rally action buttons under a troop on the world map. One rally widget is built beneath a
 * low anchor. Relation changes pick which button group inside it is visible, rally status changes
 * show or hide the whole widget and replay its animation, and position changes move the HUD.
 * Callers attach the five button actions through RegisterRallyFuncOperation and detach them with
 * RemoveAllFunc, both forwarded to the widget.
 */
using BRASANO.Game.Map;
using UnityEngine;
namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 通用集结功能HUD
    /// </summary>
    public class CommonRallyFuncHUD : MapHUDBase<IRallyFuncHUDData>
    {
        public Transform RallyHUDUnder_LOD0_Parent;
        #region Func

        protected Widget_RallyFuncTemplate RallyFunc_LOD0;

        #endregion

        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.TroopHUD; } }

        protected override void InitLODParent()
        {
            // The anchor sits 120 units below the HUD origin, and InitTemplate places the widget
            // another 45 below that anchor.
            InitParentByPos(ref RallyHUDUnder_LOD0_Parent, "RallyHUDUnder_LOD0_Parent", new Vector3(0, -120, 0));
        }
        protected override void InitTemplate()
        {
            // Uses the anchor set by InitLODParent, so that call has to have run first.
            this.CreateHUDComponentTemplate(ref RallyFunc_LOD0, RallyHUDUnder_LOD0_Parent, new Vector3(0, -45, 0));
        }

        protected override void InitComponent()
        {
            // Unlike the scout HUD, the widget is not activated here; whether it shows is decided
            // by HandleRallyStatusChange.
            gameObject.name = "TES_CommonRallyFuncHUD";
        }

        /// <summary>
        /// 监听数据修改
        /// </summary>
        /// <param name="propertyId">数据Id</param>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case (int)RallyFuncHUDDataPropertyId.RelationType:
                    {
                        ScheduleRefreshHUDFunc(HandleRelationChange);
                        break;
                    }
                case (int)RallyFuncHUDDataPropertyId.Position:
                    {
                        ScheduleRefreshHUDFunc(HandlePositionChange);
                        break;
                    }
                case (int)RallyFuncHUDDataPropertyId.RallyStatus:
                    {
                        ScheduleRefreshHUDFunc(HandleRallyStatusChange);
                        break;
                    }
                default:
                    break;
            }
        }

        #region DataChange

        private void HandleRelationChange(IRallyFuncHUDData data)
        {
            // A relation change only switches the button groups inside the widget; whether the
            // widget itself is visible stays with RallyStatus.
            SetRallyFuncGroupByRelation(data.RelationType);
        }

        private void HandlePositionChange(IRallyFuncHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleRallyStatusChange(IRallyFuncHUDData data)
        {
            // Any non-zero status counts as active. For example, 0 hides the widget, while 1 or 2
            // shows it and plays the function animation; hiding plays nothing.
            var isActive = data.RallyStatus != 0;
            RallyFunc_LOD0.ChangeActive(isActive);
            if (isActive)
            {
                RallyFunc_LOD0.InvokeFuncAni();
            }
        }
        #endregion

        /// <summary>
        /// Every group is switched off first, then only the group for the current relation is
        /// switched on. Relations other than Self, Guild and Neutral leave every group hidden.
        /// </summary>
        protected void SetRallyFuncGroupByRelation(UnitRelationType relationType)
        {
            RallyFunc_LOD0.ChangeGroupRallyLeaderActive(false);
            RallyFunc_LOD0.ChangeGroupRallyMemberActive(false);
            RallyFunc_LOD0.ChangeGroupBtnRallyNeutralActive(false);
            switch (relationType)
            {
                case UnitRelationType.Self:
                    RallyFunc_LOD0.ChangeGroupRallyLeaderActive(true);
                    break;
                case UnitRelationType.Guild:
                    RallyFunc_LOD0.ChangeGroupRallyMemberActive(true);
                    break;
                case UnitRelationType.Neutral:
                    RallyFunc_LOD0.ChangeGroupBtnRallyNeutralActive(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The five actions are forwarded in the same order to the widget's registration, and
        /// RemoveAllFunc clears them through the widget as well.
        /// </summary>
        public void RegisterRallyFuncOperation(System.Action addRally, System.Action cancelRally, System.Action attackRally, System.Action scoutRally, System.Action rally)
        {
            RallyFunc_LOD0.RegisterRallyFunc(addRally, cancelRally, attackRally, scoutRally, rally);
        }

        public void RemoveAllFunc()
        {
            RallyFunc_LOD0.RemoveRallyFunc();
        }
    }
}
