/*
 * Manages a single enemy button group that holds an attack button. Callers register the attack
 * action, toggle the group or the button, play FuncAni's In, and look up a button's RectTransform
 * by relation and function.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 区域部队功能按钮
    /// </summary>
    [Serializable]
    public class Widget_ZoneTroopFunc : HUDComponentBase
    {
        public UIViewCustom FuncAni;
        public GameObject BtnGroupEnemy;
        public UIButtonCustom BtnEnemy_Attack;

        /// <summary>
        /// Each call adds another listener, so registering twice without RemoveZoneTroopFunc runs
        /// the action twice per click. A null action does nothing because of ?.Invoke.
        /// </summary>
        public void RegisterZoneTroopFunc(Action attack)
        {
            BtnEnemy_Attack.onClick.AddListener(() =>
            {
                attack?.Invoke();
            });
        }

        public void RemoveZoneTroopFunc()
        {
            BtnEnemy_Attack.onClick.RemoveAllListeners();
        }

        public void ChangeAllGroupActiveFalse()
        {
            ChangeGroupActiveByObj(null, false);
        }

        /// <summary>
        /// 不直接出现入参的GameObject而是自主进行判断处理，尽可能减少外部调用这个方法
        /// </summary>
        public void ChangeGroupActiveByObj(GameObject obj, bool isActive)
        {
            // The group shows only when obj is BtnGroupEnemy and isActive is true. Null or any
            // other object hides it, which is how ChangeAllGroupActiveFalse works.
            BtnGroupEnemy.SetActive(obj == BtnGroupEnemy && isActive);
        }

        public void ChangeGroupEnemyActive(bool isActive)
        {
            ChangeGroupActiveByObj(BtnGroupEnemy, isActive);
        }

        /// <summary>
        /// 针对于特定按钮进行切换展示
        /// </summary>
        public void ChangeEnemyAttackActive(bool isActive)
        {
            BtnEnemy_Attack.gameObject.SetActive(isActive);
        }

        public void InvokeFuncAni()
        {
            FuncAni.In();
        }

        #region 坐标

        public RectTransform GetButtonRectTransform(UnitRelationType relation, UnitStateType state, TroopFuncType troopFunc)
        {
            // Only an enemy relation with the Attack function maps to a button. The state is not
            // consulted, and every other pair returns null.
            if (relation == UnitRelationType.Enemy && troopFunc == TroopFuncType.Attack)
            {
                return GetRectTransform(BtnEnemy_Attack);
            }
            return null;
        }

        private RectTransform GetRectTransform(UIButtonCustom button)
        {
            if (button == null)
                return null;
            // The as cast yields null if the transform is not a RectTransform.
            return button.transform as RectTransform;
        }
        #endregion
    }
}
