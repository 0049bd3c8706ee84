/*
 * Name-and-country HUD block: it sets a player's name text and colour, a level label formatted
 * through the Level string entry, and a country icon drawn by RenderSystem.
 */
using System;
using DG.Tweening;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_BasicInfo_NameCountry : HUDComponentBase
    {
        public Text PlayerName;

        public Text PlayerLevel;

        public Image CountryIcon;

        /// <summary>
        /// Last level written to the label; SetLevel skips reformatting when the same level arrives
        /// again, and a first call with 0 leaves the label untouched.
        /// </summary>
        private uint _prevLevel = 0;
        
        
        public void SetPlayerName(string playerName)
        {
            PlayerName.text = playerName;
        }

        public void SetRelativeColor(UnityEngine.Color color)
        {
            PlayerName.color = color;
        }

        public void SetLevel(uint playerLevel)
        {
            if (_prevLevel != playerLevel) 
            {
                _prevLevel = playerLevel;
                PlayerLevel.text = FormSystem.GetFormatString(UIStringTable.T2548_Level, playerLevel.ToString());
            }
        }

        public void SetCountryIcon(uint countryId)
        {
            RenderSystem.SetCountryIcon(countryId,IconRecorder,CountryIcon);
        }
    }
}
