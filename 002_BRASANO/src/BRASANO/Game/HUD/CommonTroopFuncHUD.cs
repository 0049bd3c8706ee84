/*
 * Shows the action-button widget under a troop on the map and keeps its visible button group
 * matched to the troop's relation, its unit state and whether it is in a quest stage. The init
 * overrides create one parent transform and one widget template under it. After that, each
 * property change is passed through ScheduleRefreshHUDFunc to a handler that reads the attached
 * ITroopFuncHUDData. Relation, state and quest-stage changes all pick the group again through one
 * of two mappings, map or stage, while position changes only move the transform. Button callbacks
 * come in through RegisterTroopFuncOperation and are cleared when data is detached.
 */
using BRASANO.Game.Map;
using System;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class CommonTroopFuncHUD : MapHUDBase<ITroopFuncHUDData>
    {
        public Transform TroopHUDUnder_LOD0_Parent;

        protected Widget_TroopFuncTemplate TroopFunc_LOD0;

        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            // The parent is created at a vertical offset of -120 so the buttons sit below the
            // troop; InitTemplate depends on this field being set first.
            InitParentByPos(ref TroopHUDUnder_LOD0_Parent, "TroopHUDUnder_LOD0_Parent", new Vector3(0f, -120f, 0f));
        }

        protected override void InitTemplate()
        {
            // The widget is offset a further -45 on the vertical axis from that parent.
            CreateHUDComponentTemplate(ref TroopFunc_LOD0, TroopHUDUnder_LOD0_Parent, new Vector3(0f, -45f, 0f));
        }

        protected override void InitComponent()
        {
            TroopFunc_LOD0.ChangeActive(true);
            // The widget is switched on and its animation is started as soon as the component is
            // set up, before any relation or state has been applied.
            TroopFunc_LOD0.InvokeFuncAni();

            gameObject.name = "TES_CommonTroopFuncHUD";
        }

        protected override void OnDetachData()
        {
            // The base detach runs before the widget's button callbacks are dropped, so a reused
            // HUD does not keep actions registered for the previous troop.
            base.OnDetachData();

            RemoveAllFunc();
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Property ids that are not listed here are ignored, so no refresh is scheduled for
            // them.
            switch (propertyId)
            {
                case (int)MapHUDDataPropertyType.RelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;

                case (int)MapHUDDataPropertyType.UnitState:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;

                case (int)MapHUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;

                case (int)ArmyHUDDataPropertyType.QuestStageChange:
                    ScheduleRefreshHUDFunc(HandleIsQuestStageChange);
                    break;
            }
        }

        /// <summary>
        /// This handler and the two below are identical, so a change to any one of relation, state
        /// or quest flag re-applies the group from all three current values.
        /// </summary>
        private void HandleRelationChange(ITroopFuncHUDData data)
        {
            if (!data.IsQuestStage)
            {
                SetMapFuncGroupByRelationAndState(data.RelationType, data.State);
                return;
            }

            SetStageFuncGroupByRelationAndState(data.RelationType, data.State);
        }

        private void HandleUnitStateChange(ITroopFuncHUDData data)
        {
            if (!data.IsQuestStage)
            {
                SetMapFuncGroupByRelationAndState(data.RelationType, data.State);
                return;
            }

            SetStageFuncGroupByRelationAndState(data.RelationType, data.State);
        }

        private void HandlePositionChange(ITroopFuncHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsQuestStageChange(ITroopFuncHUDData data)
        {
            if (!data.IsQuestStage)
            {
                SetMapFuncGroupByRelationAndState(data.RelationType, data.State);
                return;
            }

            SetStageFuncGroupByRelationAndState(data.RelationType, data.State);
        }

        /// <summary>
        /// Map mapping: Self with Idle, Attack or ResCollect shows the self-idle group with its
        /// emoji off, and Self with Move shows the self-move group with its idle and return
        /// buttons. Any other Self state leaves the widget active with no group call. Enemy, Allies
        /// and Neutral all use the enemy group.
        /// </summary>
        protected void SetMapFuncGroupByRelationAndState(UnitRelationType relationType, UnitStateType stateType)
        {
            TroopFunc_LOD0.ChangeActive(true);
            switch (relationType)
            {
                case UnitRelationType.Self:
                    switch (stateType)
                    {
                        case UnitStateType.Idle:
                        case UnitStateType.Attack:
                        case UnitStateType.ResCollect:
                            TroopFunc_LOD0.ChangeSelfIdleEmojiActive(false);
                            TroopFunc_LOD0.ChangeGroupSelfIdleActive(true);
                            break;

                        case UnitStateType.Move:
                            TroopFunc_LOD0.ChangeGroupSelfMoveActive(true);
                            TroopFunc_LOD0.ChangeSelfMoveEmojiActive(false);
                            TroopFunc_LOD0.ChangeSelfMoveIdleActive(true);
                            TroopFunc_LOD0.ChangeSelfMoveReturnActive(true);
                            break;
                    }
                    break;

                case UnitRelationType.Guild:
                    TroopFunc_LOD0.ChangeGroupGuildActive(true);
                    break;

                case UnitRelationType.Enemy:
                    TroopFunc_LOD0.ChangeGroupEnemyActive(true);
                    break;

                case UnitRelationType.Allies:
                    TroopFunc_LOD0.ChangeGroupEnemyActive(true);
                    break;

                case UnitRelationType.Neutral:
                    TroopFunc_LOD0.ChangeGroupEnemyActive(true);
                    break;
            }
        }

        /// <summary>
        /// Stage mapping differs from the map one in three cases: Self while Idle hides the whole
        /// widget, Self while Move hides the return button, and Neutral hides the whole widget.
        /// </summary>
        protected void SetStageFuncGroupByRelationAndState(UnitRelationType relationType, UnitStateType stateType)
        {
            TroopFunc_LOD0.ChangeActive(true);
            switch (relationType)
            {
                case UnitRelationType.Self:
                    switch (stateType)
                    {
                        case UnitStateType.Idle:
                            {
                                // The widget is turned back on the next time a group is set.
                                TroopFunc_LOD0.ChangeActive(false);
                            }
                            break;

                        case UnitStateType.Move:
                            TroopFunc_LOD0.ChangeGroupSelfMoveActive(true);
                            TroopFunc_LOD0.ChangeSelfMoveEmojiActive(false);
                            TroopFunc_LOD0.ChangeSelfMoveIdleActive(true);
                            TroopFunc_LOD0.ChangeSelfMoveReturnActive(false);
                            break;
                    }
                    break;

                case UnitRelationType.Guild:
                    TroopFunc_LOD0.ChangeGroupGuildActive(true);
                    break;

                case UnitRelationType.Enemy:
                    TroopFunc_LOD0.ChangeGroupEnemyActive(true);
                    break;

                case UnitRelationType.Allies:
                    TroopFunc_LOD0.ChangeGroupEnemyActive(true);
                    break;

                case UnitRelationType.Neutral:
                    TroopFunc_LOD0.ChangeActive(false);
                    break;
            }
        }

        /// <summary>
        /// The four troop actions are passed in return, idle, attack, scout order, and the check
        /// action is registered separately on the same widget.
        /// </summary>
        public void RegisterTroopFuncOperation(Action troopReturn, Action troopIdle, Action troopAttack, Action troopScout, Action checkAct)
        {
            TroopFunc_LOD0.RegisterTroopFunc(troopReturn, troopIdle, troopAttack, troopScout);
            TroopFunc_LOD0.RegisterCheckFunc(checkAct);
        }

        public void RemoveAllFunc()
        {
            TroopFunc_LOD0.RemoveTroopFunc();
        }

        public void GetFuncButtonRectTransformByCallback(TroopFuncType funcType, Action<RectTransform> callback)
        {
            // The button is looked up from the relation and state of the currently attached data,
            // so the result follows whichever group that pair selects.
            TroopFunc_LOD0.GetButtonRectTransformByCallback(GetData().RelationType, GetData().State, funcType, callback);
        }
    }
}
