/*
 * Shows an optional map icon: a null or empty file name hides its object, otherwise the object is
 * shown and the map texture for that name is loaded into the image. The template forwards SetIcon
 * through CallInstanceFunc.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_ArmyIcon : HUDComponentBase
    {
        [SerializeField]
        private GameObject _iconGo;
        [SerializeField]
        private Image _iconImg;

        public void SetIcon(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                _iconGo.SetActive(false);
            }
            else
            {
                _iconGo.SetActive(true);
                RenderSystem.LoadImage(AssetUtility.GetTexturePath(fileName, UITextureAssetType.Map),_iconImg);
            }
        }
    }

    public class Widget_MapObject_ArmyIconTemplate : HUDComponentTemplate<Widget_MapObject_ArmyIcon>
    {
        public void SetIcon(string fileName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetIcon(fileName);
            });
        }
    }
}
