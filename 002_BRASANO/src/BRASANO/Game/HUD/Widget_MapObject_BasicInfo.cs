/*
 * Fills a player's map label: the name with its relation color, the level text, the guild name
 * with its flag symbol and background colors, and a country icon. Each setter writes one widget
 * directly, and the template class routes each call to its instance through CallInstanceFunc. The
 * level is cached so that an unchanged value skips the format call.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_BasicInfo : HUDComponentBase
    {

        public GameObject GuildRoot;
        public Text GuildName;

        public Text PlayerLevel;
        public Text PlayerName;

        public Image CountryIcon;

        public Image GuildFlagBG;
        public Image GuildFlagSymbol;

        /// <summary>
        /// Last level written to the text. It starts at 0, which SetLevel handles before the cache
        /// check, so the first nonzero level always formats.
        /// </summary>
        private uint _prevLevel;

        public void SetGuildFlag(uint flagType)
        {
            // Both flag images must be assigned or the call does nothing, even though only the
            // symbol is written here; the two color setters below share this guard.
            if (GuildFlagBG == null || GuildFlagSymbol == null)
                return;
            RenderSystem.SetGuildFlagIcon(flagType, GuildFlagSymbol);
        }

        public void SetGuildFlagColor(uint flagColor)
        {
            if (GuildFlagBG == null || GuildFlagSymbol == null)
                return;
            // The flag color number is mapped through Main_ColorTable, separately from the
            // background color lookup used by SetGuildFlagBGColor.
            GuildFlagSymbol.color = Main_ColorTable.GetGuildFlagColor(flagColor);
        }

        public void SetGuildFlagBGColor(uint flagBGColor)
        {
            if (GuildFlagBG == null || GuildFlagSymbol == null)
                return;
            GuildFlagBG.color = Main_ColorTable.GetGuildFlagBackgroundColor(flagBGColor);
        }

        public void SetName(string playerName)
        {
            PlayerName.text = playerName;
        }

        public void SetGuildName(string guildName)
        {
            if (string.IsNullOrEmpty(guildName))
            {
                //没有联盟，隐藏掉地方行军队显示的联盟信息
                GuildRoot.SetActive(false);
                return;
            }

            //有联盟，显示
            GuildRoot.SetActive(true);
            GuildName.text = guildName;
        }

        public void SetLevel(uint playerLevel)
        {
            // Zero blanks the label instead of formatting a level, and _prevLevel keeps its last
            // value.
            if (playerLevel == 0)
            {
                PlayerLevel.text = string.Empty;
                return;
            }
            // Example: calling SetLevel(12) twice formats the T16_Level string once, because the
            // second call finds _prevLevel already at 12.
            if (_prevLevel != playerLevel)
            {
                _prevLevel = playerLevel;
                PlayerLevel.text = FormSystem.GetFormatString(UIStringTable.T16_Level, playerLevel.ToString());
            }
        }

        public void SetRelativeColor(Color color)
        {
            // Only the name text takes the relation color; the guild name and level keep theirs.
            PlayerName.color = color;
        }

        public void SetCountryIcon(uint countryId)
        {
            RenderSystem.SetCountryIcon(countryId, IconRecorder, CountryIcon);
        }
    }

    public class Widget_MapObject_BasicInfoTemplate : HUDComponentTemplate<Widget_MapObject_BasicInfo>
    {
        public void SetGuildFlag(uint flagType)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlag(flagType);
            });
        }

        public void SetGuildFlagColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlagColor(flagColor);
            });
        }

        public void SetGuildFlagBGColor(uint flagBGColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlagBGColor(flagBGColor);
            });
        }

        public void SetName(string playerName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetName(playerName);
            });
        }

        public void SetGuildName(string guildName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildName(guildName);
            });
        }

        public void SetLevel(uint playerLevel)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLevel(playerLevel);
            });
        }

        public void SetRelativeColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }

        public void SetCountryIcon(uint countryId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCountryIcon(countryId);
            });
        }
    }
}
