/*
 * Forwards a seconds value to the wrapped Widget_TroopTime through a lambda given to
 * CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopTimeTemplate : HUDComponentTemplate<Widget_TroopTime>
    {
        public void SetSeconds(long secs)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetSeconds(secs);
            });
        }
    }
}
