/*
 * Shows a troop's collection timer: a status icon chosen by relation, a clock icon and time text
 * tinted together, and a seconds value.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CommonUtility;
using BRASANO.Framework.UIComponent;
using BRASANO.Game.Map;
using Game.Protobuf;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 部队采集时间
    /// </summary>
    [Serializable]
    public class Widget_TroopTime_WineCollect : HUDComponentBase
    {
        public Image CollectIcon;
        public Image ClockIcon;
        public TimeText TimeText;

        private string _iconName;

        public void SetStatusIcon(UnitRelationType relation)
        {
            // The state and purpose are fixed to resource collection, so only the relation changes
            // the icon name.
            string iconName = Main_UIObjectSetTable.GetStatusIconString(UnitStateType.ResCollect, relation, global::Game.Protobuf.Entity.TargetPurpose.CollectRes);
            // The last name is cached so the sprite reloads only when the name changes. _iconName
            // starts null, so the first non-null name always loads.
            if (_iconName != iconName)
            {
                _iconName = iconName;
                RenderSystem.SetStatusBgIcon(iconName, CollectIcon);
            }
        }

        public void SetRelationColor(Color color)
        {
            ClockIcon.color = color;
            TimeText.SetColor(color);
        }

        public void SetSeconds(long secs)
        {
            TimeText.SetSeconds(secs);
        }
    }
}
