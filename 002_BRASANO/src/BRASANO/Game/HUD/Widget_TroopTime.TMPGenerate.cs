/*
 * Shows a march route's time by handing a seconds value straight to its TimeText component, which
 * does the display.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CommonUtility;
using BRASANO.Framework.UIComponent;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 行军路线时间
    /// </summary>
    [Serializable]
    public class Widget_TroopTime : HUDComponentBase
    {
        public TimeText TimeText;

        public void SetSeconds(long secs)
        {
            TimeText.SetSeconds(secs);
        }
    }
}
