/*
 * Forwards a map icon tint colour to Widget_MapObject_MapIcon through CallInstanceFunc, captured
 * when called.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_MapIconTemplate : HUDComponentTemplate<Widget_MapObject_MapIcon>
    {
        public void SetIconColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetIconColor(color);
            });
        }
    }
}
