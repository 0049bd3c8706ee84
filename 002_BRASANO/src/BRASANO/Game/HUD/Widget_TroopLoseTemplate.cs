/*
 * Forwards the loss text and loss animation settings to the wrapped Widget_TroopLose, each through
 * a lambda given to CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;


namespace BRASANO.Game.HUD
{
    public class Widget_TroopLoseTemplate : HUDComponentTemplate<Widget_TroopLose>
    {
        /// <summary>
        /// 设置损失的文本
        /// </summary>
        public void SetLoseText(bool IsNPC)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLoseText(IsNPC);
            });
        }

        /// <summary>
        /// 设置损失的动画
        /// </summary>
        public void SetLoseAnim(bool IsShowLose)
        {
            CallInstanceFunc(() =>
            {
                // This also switches the widget's own active state, not just its animation.
                _instance.SetLoseAnim(IsShowLose);
            });
        }
    }
}
