/*
 * Sets an army's name label, writing string.Empty for null or empty input so the label is never
 * given null. The template forwards SetName to its instance through CallInstanceFunc.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_ArmyName : HUDComponentBase
    {
        [SerializeField]
        private Text _text;

        public void SetName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                _text.text = string.Empty;
            }
            else
            {
                _text.text = name;
            }
        }
    }

    public class Widget_MapObject_ArmyNameTemplate : HUDComponentTemplate<Widget_MapObject_ArmyName>
    {
        public void SetName(string name)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetName(name);
            });
        }
    }
}
