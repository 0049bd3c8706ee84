/*
 * Level badge drawn as a sprite whose name is built from a fixed prefix and the level number.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;


namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_Lv : HUDComponentBase
    {
        public Image LevelImg;

        private int _prevLevel = 0;

        private const string levelPrexfix = "LevelNum_";
        private string assetName;

        /// <summary>
        /// Level 7 gives asset name LevelNum_7; the icon is loaded only when the level differs from
        /// the last one, so an initial 0 does nothing.
        /// </summary>
        public void SetLevel(int level)
        {
            if (_prevLevel != level) 
            {
                _prevLevel = level;
                assetName = levelPrexfix + level;
                RenderSystem.SetLevelIcon(assetName,LevelImg);
            }
        }
    }
}
