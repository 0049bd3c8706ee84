/*
 * Tints a map icon by setting the _Color property on its SpriteRenderer's material, doing nothing
 * if either the renderer or the material is missing.
 */
using System;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_MapIcon : HUDComponentBase
    {
        public SpriteRenderer _icon;

        public void SetIconColor(Color color) 
        {
            if (_icon == null || _icon.material == null) 
            {
                return;
            }

            _icon.material.SetColor("_Color", color);
        }
    }
}
