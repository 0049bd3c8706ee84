/*
 * Shows a march route's player and guild names in one shared colour, with the guild name formatted
 * through the T2709_Brackets string.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;
using UnityEngine.EventSystems;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 行军路线名称
    /// </summary>
    [Serializable]
    public class Widget_TroopName : HUDComponentBase
    {
        public Text GuildName;
        public Text PlayerName;

        public void SetPlayerName(string playerName)
        {
            PlayerName.text = playerName;
        }

        public void SetGuildName(string guildName)
        {
            // Here a missing guild only blanks the text, unlike Widget_TroopInfo, which hides its
            // guild group.
            if (string.IsNullOrEmpty(guildName))
            {
                GuildName.text = string.Empty;
                return;
            }

            GuildName.text = FormSystem.GetFormatString(UIStringTable.T2709_Brackets, guildName);
        }

        public void SetRelativeColor(Color color)
        {
            GuildName.color = color;
            PlayerName.color = color;
        }
    }
}
