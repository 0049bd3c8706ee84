/*
 * Mirrors each public method of Widget_TroopInfo one for one, wrapping every call and its
 * arguments in a lambda handed to CallInstanceFunc, so callers never touch _instance directly. The
 * arguments are captured at the moment the method is called.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopInfoTemplate : HUDComponentTemplate<Widget_TroopInfo>
    {
        public void SetPlayerName(string playerName)
        {
            CallInstanceFunc(() =>
            {
                // The parameter is captured by the lambda, so later changes to the caller's
                // variable do not alter what gets forwarded.
                _instance.SetPlayerName(playerName);
            });
        }

        public void SetGuildName(string guildName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildName(guildName);
            });
        }

        public void SetRelativeColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }

        public void SetHeroFrameColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetHeroFrameColor(color);
            });
        }

        public void SetTroopCount(int troopCount)
        {
            CallInstanceFunc(() =>
            {
                // The "#,#" formatting and the zero case are handled inside the widget.
                _instance.SetTroopCount(troopCount);
            });
        }

        public void SetTroopCountQuestion()
        {
            CallInstanceFunc(() =>
            {
                _instance.SetTroopCountQuestion();
            });
        }

        public void ChangeTroopCountActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeTroopCountActive(isActive);
            });
        }

        public void SetMainHeroIcon(int heroId)
        {
            CallInstanceFunc(() =>
            {
                // The widget decides how the icon loads, including the deferred path through
                // FixedUpdate; this method does not.
                _instance.SetMainHeroIcon(heroId);
            });
        }

        public void SetScoutIcon(uint scoutId)
        {
            CallInstanceFunc(() =>
            {
                // The public parameter is named scoutId, but it arrives as the widget's heroId and
                // is looked up in the hero table.
                _instance.SetScoutIcon(scoutId);
            });
        }

        public void UpdateHpPercent(float hpPercentage)
        {
            CallInstanceFunc(() =>
            {
                // Passed unchanged; the widget grays the hero icon only when this value is exactly
                // 0.
                _instance.UpdateHpPercent(hpPercentage);
            });
        }

        public void UpdateEnergyPercent(float energyPercentage)
        {
            CallInstanceFunc(() =>
            {
                _instance.UpdateEnergyPercent(energyPercentage);
            });
        }

        public void SetPivotAndAncoredPosition(Vector2 pivot, Vector2 anchoredPos)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetPivotAndAncoredPosition(pivot, anchoredPos);
            });
        }

        public void ChangeEnergyRootActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeEnergyRootActive(isActive);
            });
        }

        public void ChangeHpRootActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                // The public name ChangeHpRootActive forwards to the widget's ChageHpRootActive.
                _instance.ChageHpRootActive(isActive);
            });
        }
    }
}
