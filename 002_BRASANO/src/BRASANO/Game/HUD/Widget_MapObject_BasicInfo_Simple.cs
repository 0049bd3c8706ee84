/*
 * Minimal city basic-info widget that shows a name, a formatted level label and a star count
 * through a Widget_CityStar child; the name colour can be tinted separately.
 */
using System;
using DG.Tweening;
using UnityEngine.UI;


namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_BasicInfo_Simple : HUDComponentBase
    {
        [UnityEngine.SerializeField]
        private Text _nameText;

        [UnityEngine.SerializeField]
        private Text _levelText;

        [UnityEngine.SerializeField]
        private Widget_CityStar _star;

        private uint _prevLevel = 0;

        public void SetName(string nameStr)
        {
            _nameText.text = nameStr;
        }

        /// <summary>
        /// Level 0 matches the initial _prevLevel, so a first call with 0 returns early; any other
        /// level, e.g. 3, is formatted once and reformatted only when it changes.
        /// </summary>
        public void SetLevel(uint level)
        {
            if (_prevLevel == level) 
            {
                return;
            }

            _prevLevel = level;
            _levelText.text = FormSystem.GetFormatString(UIStringTable.T2548_Level, level.ToString());
        }

        public void SetStar(uint starCount)
        {
            _star.SetStar(starCount);
        }

        public void SetRelativeColor(UnityEngine.Color color)
        {
            _nameText.color = color;
        }
    }
}
