/*
 * Shows a troop-loss marker. The text depends on whether the loss is an NPC's, and the animation
 * toggle also switches the component itself through ChangeActive.
 */
using System;
using UnityEngine;
using BRASANO.Framework.UIComponent;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 部队损失显示
    /// </summary>
    [Serializable]
    public class Widget_TroopLose : HUDComponentBase
    {
        public GameObject LoseAnimObj;
        public Text LoseText;
        public float LoseSeconds;

        /// <summary>
        /// 设置损失的文本
        /// </summary>
        public void SetLoseText(bool IsNPC)
        {
            if (IsNPC) 
            {
                LoseText.text = FormSystem.GetFormatString(UIStringTable.T1628_NPCLoseText);
            }
            else 
            {
                LoseText.text = FormSystem.GetFormatString(UIStringTable.T1629_TroopLoseText);
            }
        }

        /// <summary>
        /// 设置损失的动画
        /// </summary>
        public void SetLoseAnim(bool IsShowLose)
        {
            // The component's active state follows the flag even when no LoseAnimObj is assigned;
            // the null check guards only the animation object.
            ChangeActive(IsShowLose);
            if (LoseAnimObj == null) {
                return;
            }
            LoseAnimObj.SetActive(IsShowLose);
        }
    }
}
