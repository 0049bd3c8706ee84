/*
 * Shows a scout-return button under the player's own moving scout on the world map. A single scout
 * widget is built beneath a low anchor and activated with its animation at init. After that, both
 * relation and state changes recompute its visibility from the two values together. Callers bind
 * the return action through RegisterScoutFuncOperation and can ask for a button's RectTransform by
 * callback.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 通用侦查功能HUD
    /// </summary>
    public class CommonScoutFuncHUD : MapHUDBase<IScoutFuncHUDData>
    {
        public Transform ScoutHUDUnder_LOD0_Parent;

        #region Func

        protected Widget_ScoutFuncTemplate ScoutFunc_LOD0;

        #endregion

        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.TroopHUD; } }

        protected override void InitLODParent()
        {
            InitParentByPos(ref ScoutHUDUnder_LOD0_Parent, "ScoutHUDUnder_LOD0_Parent", new Vector3(0, -120, 0));
        }
        protected override void InitTemplate()
        {
            this.CreateHUDComponentTemplate(ref ScoutFunc_LOD0, ScoutHUDUnder_LOD0_Parent, new Vector3(0, -45, 0));
        }

        protected override void InitComponent()
        {
            // The widget starts shown and animating, but the first relation or state change can
            // hide it again.
            ScoutFunc_LOD0.ChangeActive(true);
            ScoutFunc_LOD0.InvokeFuncAni();
            gameObject.name = "TES_CommonScoutFuncHUD";
        }

        /// <summary>
        /// 监听数据修改
        /// </summary>
        /// <param name="propertyId">数据Id</param>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case (int)ScoutFuncHUDDataPropertyId.RelationType:
                    {
                        ScheduleRefreshHUDFunc(HandleRelationChange);
                        break;
                    }
                case (int)ScoutFuncHUDDataPropertyId.UnitState:
                    {
                        ScheduleRefreshHUDFunc(HandleUnitStateChange);
                        break;
                    }
                case (int)ScoutFuncHUDDataPropertyId.Position:
                    {
                        ScheduleRefreshHUDFunc(HandlePositionChange);
                        break;
                    }
                default:
                    break;
            }
        }

        #region DataChange

        private void HandleUnitStateChange(IScoutFuncHUDData data)
        {
            // The relation and state handlers make the same call because visibility needs both
            // current values, whichever one changed.
            SetMapFuncGroupByRelationAndState(data.RelationType, data.State);
        }

        private void HandleRelationChange(IScoutFuncHUDData data)
        {
            SetMapFuncGroupByRelationAndState(data.RelationType, data.State);
        }

        private void HandlePositionChange(IScoutFuncHUDData data)
        {
            transform.position = data.Position;
        }

        #endregion

        protected void SetMapFuncGroupByRelationAndState(UnitRelationType relationType, UnitStateType stateType) {
            // For example, Self while in Move shows the widget, its self-move group and its return
            // button. Guild while in Move, or Self in any other state, hides all three.
            var isActive = (stateType == UnitStateType.Move && relationType == UnitRelationType.Self);
            ScoutFunc_LOD0.ChangeActive(isActive);

            ScoutFunc_LOD0.ChangeGroupSelfMoveActive(isActive);
            ScoutFunc_LOD0.ChangeSelfMoveReturnActive(isActive);
        }

        public void RegisterScoutFuncOperation(System.Action scoutReturn)
        {
            // The return action is forwarded to the widget, and RemoveAllFunc clears it through
            // the widget too.
            ScoutFunc_LOD0.RegisterScoutFunc(scoutReturn);
        }

        public void RemoveAllFunc()
        {
            ScoutFunc_LOD0.RemoveScoutFunc();
        }

        public void GetFuncButtonRectTransformByCallback(TroopFuncType funcType, System.Action<RectTransform> callback)
        {
            // Reads relation and state from the attached data at call time, so data must be
            // attached before this is called.
            ScoutFunc_LOD0.GetButtonRectTransformByCallback(GetData().RelationType, GetData().State, funcType, callback);
        }
    }
}
