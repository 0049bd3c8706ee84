/*
 * Gives callers the zone troop function widget's operations without touching the widget itself.
 * Each public method first asks IFix.WrappersManagerImpl whether a replacement is registered under
 * its id; if so, it hands its arguments to that replacement and returns. Otherwise it passes
 * CallInstanceFunc a lambda that forwards the same arguments to the matching method on _instance.
 */
using System;
using BRASANO.Game.Map;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    public class Widget_ZoneTroopFuncTemplate : HUDComponentTemplate<Widget_ZoneTroopFunc>
    {
        public void RegisterZoneTroopFunc(Action attack) {
            if (IFix.WrappersManagerImpl.IsPatched(19610)) {
                IFix.WrappersManagerImpl.GetPatch(19610).__Gen_Wrap_2(this, attack);
                return;
            }
            // The attack action is captured by the lambda and passed on unchanged when
            // CallInstanceFunc runs it.
            CallInstanceFunc(() => { _instance.RegisterZoneTroopFunc(attack); });
        }

        public void RemoveZoneTroopFunc() {
            if (IFix.WrappersManagerImpl.IsPatched(19617)) {
                IFix.WrappersManagerImpl.GetPatch(19617).__Gen_Wrap_1(this);
                return;
            }
            CallInstanceFunc(() => { _instance.RemoveZoneTroopFunc(); });
        }

        public void ChangeAllGroupActiveFalse() {
            if (IFix.WrappersManagerImpl.IsPatched(20226)) {
                IFix.WrappersManagerImpl.GetPatch(20226).__Gen_Wrap_1(this);
                return;
            }
            CallInstanceFunc(() => { _instance.ChangeAllGroupActiveFalse(); });
        }
        
        public void ChangeGroupEnemyActive(bool isActive) {
            if (IFix.WrappersManagerImpl.IsPatched(19600)) {
                IFix.WrappersManagerImpl.GetPatch(19600).__Gen_Wrap_32(this, isActive);
                return;
            }
            CallInstanceFunc(() => { _instance.ChangeGroupEnemyActive(isActive); });
        }
        
        public void ChangeEnemyAttackActive(bool isActive) {
            if (IFix.WrappersManagerImpl.IsPatched(19605)) {
                IFix.WrappersManagerImpl.GetPatch(19605).__Gen_Wrap_32(this, isActive);
                return;
            }
            CallInstanceFunc(() => { _instance.ChangeEnemyAttackActive(isActive); });
        }

        public void InvokeFuncAni() {
            if (IFix.WrappersManagerImpl.IsPatched(19593)) {
                IFix.WrappersManagerImpl.GetPatch(19593).__Gen_Wrap_1(this);
                return;
            }
            CallInstanceFunc(() => { _instance.InvokeFuncAni(); });
        }

        public void GetButtonRectTransformByCallback(UnitRelationType relation, UnitStateType state, TroopFuncType troopFunc, Action<RectTransform> callback) {
            if (IFix.WrappersManagerImpl.IsPatched(19621)) {
                IFix.WrappersManagerImpl.GetPatch(19621).__Gen_Wrap_2953(this, relation, state, troopFunc, callback);
                return;
            }
            // The RectTransform comes back only through callback, not as a return value; because
            // the call is null-conditional, a null callback also skips GetButtonRectTransform
            // itself, since its arguments are then never evaluated.
            CallInstanceFunc(() => { callback?.Invoke(_instance.GetButtonRectTransform(relation, state, troopFunc)); });
        }
    }
}
