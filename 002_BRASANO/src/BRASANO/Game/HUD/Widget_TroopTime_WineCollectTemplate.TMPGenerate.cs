/*
 * Forwards the status icon, colour and seconds to the wrapped Widget_TroopTime_WineCollect through
 * lambdas given to CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopTime_WineCollectTemplate : HUDComponentTemplate<Widget_TroopTime_WineCollect>
    {
        public void SetStatusIcon(UnitRelationType relation)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetStatusIcon(relation);
            });
        }
        /// <summary>
        /// The public name SetRelationeColor forwards to the widget's SetRelationColor, which tints
        /// both the clock icon and the time text.
        /// </summary>
        public void SetRelationeColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelationColor(color);
            });
        }

        public void SetSeconds(long secs)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetSeconds(secs);
            });
        }
    }
}
