/*
 * Forwards effect toggles and the flag colour to the wrapped Widget_TroopSign through lambdas
 * passed to CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopSignTemplate : HUDComponentTemplate<Widget_TroopSign>
    {
        public void ChangeIdleEffectActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                // The idle and battle effects each need their own call.
                _instance.ChangeIdleEffectActive(isActive);
            });
        }

        public void ChangeBattleEffectActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeBattleEffectActive(isActive);
            });
        }

        public void ChangeSignColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                // The widget reports missing flag references and then skips both colour writes.
                _instance.ChangeSignColor(color);
            });
        }
    }
}
