/*
 * Thin forwarding layer for the troop function widget: every public method here hands a lambda to
 * CallInstanceFunc, inherited from HUDComponentTemplate, instead of touching the Widget_TroopFunc
 * instance directly. Each lambda captures the caller's arguments, so the instance receives the
 * values given at the moment of the call, whenever CallInstanceFunc chooses to run it. The
 * template itself holds no state beyond what the base class provides.
 */
using System;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopFuncTemplate : HUDComponentTemplate<Widget_TroopFunc>
    {
        /// <summary>
        /// The four actions are captured together and passed on as one registration, so the
        /// instance receives all four buttons' handlers in a single call.
        /// </summary>
        public void RegisterTroopFunc(Action troopReturn, Action troopIdle, Action troopAttack, Action troopScout)
        {
            CallInstanceFunc(() =>
            {
                _instance.RegisterTroopFunc(troopReturn, troopIdle, troopAttack, troopScout);
            });
        }
        public void RegisterCheckFunc(Action checkAct)
        {
            CallInstanceFunc(() =>
            {
                _instance.RegisterCheckFunc(checkAct);
            });
        }
        /// <summary>
        /// Goes through the same CallInstanceFunc path as the two registration methods, so a
        /// removal is handled the same way as a registration.
        /// </summary>
        public void RemoveTroopFunc()
        {
            CallInstanceFunc(() =>
            {
                _instance.RemoveTroopFunc();
            });
        }

        public void ChangeAllGroupActiveFalse()
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeAllGroupActiveFalse();
            });
        }

        public void ChangeGroupEnemyActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeGroupEnemyActive(isActive);
            });
        }

        public void ChangeGroupSelfIdleActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeGroupSelfIdleActive(isActive);
            });
        }
        public void ChangeGroupSelfMoveActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeGroupSelfMoveActive(isActive);
            });
        }

        public void ChangeSelfIdleEmojiActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeSelfIdleEmojiActive(isActive);
            });
        }

        public void ChangeSelfMoveEmojiActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeSelfMoveEmojiActive(isActive);
            });
        }

        public void ChangeSelfMoveIdleActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeSelfMoveIdleActive(isActive);
            });
        }

        public void ChangeSelfMoveReturnActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeSelfMoveReturnActive(isActive);
            });
        }

        public void ChangeGroupGuildActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeGroupGuildActive(isActive);
            });
        }


        public void InvokeFuncAni()
        {
            CallInstanceFunc(() =>
            {
                _instance.InvokeFuncAni();
            });
        }

        /// <summary>
        /// The button's RectTransform is delivered through the callback rather than returned,
        /// because the lookup only happens inside CallInstanceFunc. The null-conditional call
        /// short-circuits its argument, so with a null callback GetButtonRectTransform is never
        /// evaluated at all.
        /// </summary>
        public void GetButtonRectTransformByCallback(BRASANO.Game.Map.UnitRelationType relation,BRASANO.Game.Map.UnitStateType state, TroopFuncType troopFunc,Action<UnityEngine.RectTransform> callback)
        {
            CallInstanceFunc(()=>callback?.Invoke(_instance.GetButtonRectTransform(relation,state,troopFunc)));
        }

        public void ChangeActive(bool isActive)
        {
            CallInstanceFunc(() =>{
                _instance.ChangeActive(isActive);
            });
        }
    }
}
