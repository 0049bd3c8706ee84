/*
 * Shows a map object's status icon, named by Main_UIObjectSetTable from state, relation and
 * purpose; RenderSystem applies it only when the name changes, and the template forwards the call
 * to its instance.
 */
using BRASANO.Game.Map;
using Game.Protobuf.Entity;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_MapObject_Status: HUDComponentBase
    {
        public Image IconImage;
        private string _iconName;
        
        public void SetStatusIcon(UnitStateType status, UnitRelationType relation,  TargetPurpose purpose = TargetPurpose.Move)
        {
            string iconName = Main_UIObjectSetTable.GetStatusIconString(status, relation, purpose);
            // Skips reloading an unchanged icon; _iconName starts null, so the first non-null name
            // is always applied.
            if (_iconName != iconName)
            {
                _iconName = iconName;
                RenderSystem.SetStatusBgIcon(iconName, IconImage);
            }
        }
    }

    public class Widget_MapObject_StatusTemplate : HUDComponentTemplate<Widget_MapObject_Status>
    {
        public void SetStatusIcon(UnitStateType status, UnitRelationType relation,  TargetPurpose purpose = TargetPurpose.Move)
        {
            CallInstanceFunc(() => _instance.SetStatusIcon(status, relation, purpose));
        }
    }
}
