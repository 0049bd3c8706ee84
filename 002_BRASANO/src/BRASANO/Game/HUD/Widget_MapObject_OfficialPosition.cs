/*
 * Shows an official position icon: position 0 hides the widget's Root, and any other value shows
 * it and loads the icon for that position through RenderSystem.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_OfficialPosition : HUDComponentBase
    {
        public Image IconImage;

        public void SetOfficialPosition(uint officialPosition)
        {
            if (officialPosition == 0)
            {
                this.Root.SetActive(false);
            }
            else
            {
                this.Root.SetActive(true);

                RenderSystem.SetOfficialPositionIcon(officialPosition, IconImage);
            }
        }
    }
}
