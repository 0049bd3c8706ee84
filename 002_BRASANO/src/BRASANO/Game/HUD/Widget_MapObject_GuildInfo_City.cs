/*
 * Guild panel on a city: a guild name whose root is hidden when there is no guild, a flag built
 * from a symbol icon plus symbol and background colours looked up in Main_ColorTable, and a
 * battlefield points label.
 */
using System;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_GuildInfo_City : HUDComponentBase
    {
        public UnityEngine.GameObject GuildRoot;
        public Text GuildName;
        public Image GuildFlagBG;
        public Image GuildFlagSymbol;

        public UnityEngine.GameObject Battlefield_ShowPoints;
        public Text Load_ShowPoints;

        public void SetGuildFlag(uint flagType)
        {
            // All three flag setters bail out unless both images are assigned, even though this
            // one only draws on GuildFlagSymbol.
            if (GuildFlagBG == null || GuildFlagSymbol == null)
            {
                return;
            }
            RenderSystem.SetGuildFlagIcon(flagType, GuildFlagSymbol);
        }

        public void SetGuildFlagColor(uint flagColor)
        {
            if (GuildFlagBG == null || GuildFlagSymbol == null)
            {
                return;
            }
            GuildFlagSymbol.color = Main_ColorTable.GetGuildFlagColor(flagColor);
        }

        public void SetGuildFlagBGColor(uint flagBGColor)
        {
            if (GuildFlagBG == null || GuildFlagSymbol == null)
            {
                return;
            }

            GuildFlagBG.color = Main_ColorTable.GetGuildFlagBackgroundColor(flagBGColor);
        }

        public void SetGuildName(string guildName)
        {
            // A null or empty name hides the whole guild root instead of showing a blank label; a
            // later non-empty name shows it again.
            if (string.IsNullOrEmpty(guildName))
            {
                GuildRoot.SetActive(false);
                return;
            }
            
            GuildRoot.SetActive(true);
            GuildName.text = guildName;
        }

        public void SetHasFirstOccupied(bool hasFirstOccupied, int points)
        {
            // Chooses between the continue-occupy and first-occupy strings; points is passed as
            // the format argument in both cases.
            if (hasFirstOccupied)
            {                
                Load_ShowPoints.text = FormSystem.GetFormatString(UIStringTable.T9203_ContinueOccupyPoints, points);
            }
            else
            {
                Load_ShowPoints.text = FormSystem.GetFormatString(UIStringTable.T9202_FirstOccupyPoints, points);
            }
        }

        /// <summary>
        /// Only toggles the points object; it does not change the text set by SetHasFirstOccupied.
        /// </summary>
        public void SetShowPoints(bool showPoints)
        {
            Battlefield_ShowPoints.SetActive(showPoints);
        }
    }
}
