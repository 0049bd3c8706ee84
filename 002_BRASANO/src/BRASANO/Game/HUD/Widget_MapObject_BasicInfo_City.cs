/*
 * Fills a city's map label: the name with its relation color, the level, the star count, the
 * country icon and a shared protection-or-war timer. It also fills occupation timers for the
 * current occupier and for the Brivario and Cao sides, each with its own guild flag. Each
 * occupation setter shows its root only for a nonzero duration. The level is cached so that
 * repeated values skip reformatting.
 */
using System;
using BRASANO.Framework.UIComponent;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_BasicInfo_City : HUDComponentBase
    {
        [SerializeField]
        private Text _nameText;

        [SerializeField]
        private Text _levelText;

        [SerializeField]
        private Widget_CityStar _cityStar;

        [SerializeField]
        private Image _countryIcon;

        [SerializeField]
        private GameObject _protectionIcon;

        [SerializeField]
        private GameObject _warIcon;

        /// <summary>
        /// One timer serves both states. ChangeProtectAndWarIconActive picks which icon stands
        /// beside it, and SetTimeDash can replace its text with a placeholder.
        /// </summary>
        [SerializeField]
        private TimeText _protectionOrWarTime;

        [SerializeField]
        private GameObject _occupierRoot;

        [SerializeField]
        private GameObject _campGroupRoot;

        [SerializeField]
        private Image _brivarioGuildFlagSymbol;

        [SerializeField]
        private Image _brivarioGuildFlagBg;

        [SerializeField]
        private Image _caoGuildFlagSymbol;

        [SerializeField]
        private Image _caoGuildFlagBg;

        [SerializeField]
        private TimeText _currentOccupationDuration;

        [SerializeField]
        private TimeText _brivarioOccupationDuration;

        [SerializeField]
        private TimeText _caoOccupationDuration;

        [SerializeField]
        private Image _occupierGuildFlagBG;

        [SerializeField]
        private Image _occupierGuildFlagSymbol;
        
        [SerializeField]
        private GameObject _warAndProtectionRoot;

        [SerializeField]
        private GameObject _brivarioRoot;

        [SerializeField]
        private GameObject _caoRoot;


        /// <summary>
        /// Starts at 0, so SetLevel(0) on a fresh widget returns at once and the level text keeps
        /// whatever the prefab holds.
        /// </summary>
        private uint _prevLevel;

        public void SetName(string nameStr)
        {
            _nameText.text = nameStr;
        }

        public void SetLevel(uint level)
        {
            // Example: SetLevel(3) followed by SetLevel(3) formats T2548_Level once; a later
            // SetLevel(4) updates both the cache and the text.
            if (_prevLevel == level)
            {
                return;
            }

            _prevLevel = level;
            _levelText.text = FormSystem.GetFormatString(UIStringTable.T2548_Level, level.ToString());
        }

        public void SetStar(uint starCount)
        {
            _cityStar.SetStar(starCount);
        }

        public void SetRelativeColor(Color color)
        {
            _nameText.color = color;
        }

        public void SetCountryIcon(uint countryId)
        {
            RenderSystem.SetCountryIcon(countryId, IconRecorder, _countryIcon);
        }

        /// <summary>
        /// The two icons are kept mutually exclusive: true shows protection and hides war, and
        /// false does the reverse.
        /// </summary>
        public void ChangeProtectAndWarIconActive(bool isProtectActive)
        {
            _protectionIcon.SetActive(isProtectActive);
            _warIcon.SetActive(!isProtectActive);
        }

        public void SetShowTime(long secs)
        {
            _protectionOrWarTime.SetSeconds(secs);
        }

        // 城市是否被战争态覆盖
        public void SetIsInBattlefield(bool isInBattlefield)
        {
            // Only the country icon hides here; the name, level and timers are left as they are.
            _countryIcon.gameObject.SetActive(!isInBattlefield);
        }

        public void SetShowCampRoot(bool showCampRoot)
        {
            _campGroupRoot.SetActive(showCampRoot);
        }

        public void SetCurrentOccupationDuration(long duration)
        {
            // A zero duration hides the occupier group but is still passed to the timer, so the
            // timer is updated either way. The Brivario and Cao setters below follow the same rule
            // with their own roots.
            _occupierRoot.SetActive(duration != 0);
            _currentOccupationDuration.SetSeconds(duration);
        }

        public void SetBrivarioOccupationDuration(long duration)
        {
            _brivarioRoot.SetActive(duration != 0);
            _brivarioOccupationDuration.SetSeconds(duration);
        }

        public void SetCaoOccupationDuration(long duration)
        {
            _caoRoot.SetActive(duration != 0);
            _caoOccupationDuration.SetSeconds(duration);
        }

        public void SetBrivarioGuildFlag(uint flagType)
        {
            // Writes straight into the Brivario symbol image; the Cao setters mirror these three
            // on their own images.
            RenderSystem.SetGuildFlagIcon(flagType, _brivarioGuildFlagSymbol);
        }

        public void SetBrivarioGuildFlagColor(uint flagColor)
        {
            _brivarioGuildFlagSymbol.color = Main_ColorTable.GetGuildFlagColor(flagColor);
        }

        public void SetBrivarioGuildFlagBackgroundColor(uint flagBgColor)
        {
            _brivarioGuildFlagBg.color = Main_ColorTable.GetGuildFlagBackgroundColor(flagBgColor);
        }

        public void SetCaoGuildFlag(uint flagType)
        {
            RenderSystem.SetGuildFlagIcon(flagType, _caoGuildFlagSymbol);
        }

        public void SetCaoGuildFlagColor(uint flagColor)
        {
            _caoGuildFlagSymbol.color = Main_ColorTable.GetGuildFlagColor(flagColor);
        }

        public void SetCaoGuildFlagBackgroundColor(uint flagBgColor)
        {
            _caoGuildFlagBg.color = Main_ColorTable.GetGuildFlagBackgroundColor(flagBgColor);
        }

        public void SetOccupierGuildFlag(uint flagType)
        {
            // Both occupier flag images must be assigned or the call does nothing, even though
            // only one of them is written; the two color setters below share this guard.
            if (_occupierGuildFlagBG == null || _occupierGuildFlagSymbol == null)
                return;
            RenderSystem.SetGuildFlagIcon(flagType, _occupierGuildFlagSymbol);
        }

        public void SetOccupierGuildFlagColor(uint flagColor)
        {
            if (_occupierGuildFlagBG == null || _occupierGuildFlagSymbol == null)
                return;
            _occupierGuildFlagSymbol.color = Main_ColorTable.GetGuildFlagColor(flagColor);
        }

        public void SetOccupierGuildFlagBackgroundColor(uint flagBGColor)
        {
            if (_occupierGuildFlagBG == null || _occupierGuildFlagSymbol == null)
                return;
            _occupierGuildFlagBG.color = Main_ColorTable.GetGuildFlagBackgroundColor(flagBGColor);
        }
        
        public void SetWarAndProtectionVisible(bool visible)
        {
            // Toggles the whole protection-and-war group at once, independent of which icon
            // ChangeProtectAndWarIconActive picked.
            _warAndProtectionRoot.SetActive(visible);
        }
        public void SetTimeDash()
        {
            // Writes a dashed placeholder straight into the timer's text instead of going through
            // SetSeconds.
            _protectionOrWarTime.targetText.text = "--:--:--";
        }

    }
}
