/*
 * Forwards the player name, guild name and colour to the wrapped Widget_TroopName, each call
 * wrapped in a lambda for CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopNameTemplate : HUDComponentTemplate<Widget_TroopName>
    {
        public void SetPlayerName(string playerName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetPlayerName(playerName);
            });
        }

        public void SetGuildName(string guildName)
        {
            CallInstanceFunc(() =>
            {
                // The widget handles null or empty names by blanking the text.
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
    }
}
