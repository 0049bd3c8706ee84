/*
 * Controls a troop's flag: a shader colour on the flag mesh, a matching sprite tint on its hole
 * icon, and separate idle and battle effect objects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CommonUtility;
using BRASANO.Framework.UIComponent;
using Game.Protobuf;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 部队旗帜
    /// </summary>
    [Serializable]
    public class Widget_TroopSign : HUDComponentBase
    {
        /// <summary>
        /// 旗帜
        /// </summary>
        [SerializeField]
        private MeshRenderer _sign;

        /// <summary>
        /// 旗帜孔的图标
        /// </summary>
        [SerializeField]
        private SpriteRenderer _cross;

        /// <summary>
        /// 待机状态特效
        /// </summary>
        [SerializeField]
        private GameObject _idleEffect;

        /// <summary>
        /// 战斗状态特效
        /// </summary>
        [SerializeField]
        private GameObject _battleEffect;

        /// <summary>
        /// 切换待机特效激活
        /// </summary>
        public void ChangeIdleEffectActive(bool isActive)
        {
            _idleEffect.SetActive(isActive);
        }

        /// <summary>
        /// 切换战斗特效激活
        /// </summary>
        public void ChangeBattleEffectActive(bool isActive)
        {
            // The two effects are toggled independently; nothing here turns one off when the other
            // turns on.
            _battleEffect.SetActive(isActive);
        }

        /// <summary>
        /// 修改旗帜颜色
        /// </summary>
        public void ChangeSignColor(Color color)
        {
            // If any reference is missing, it logs an error and changes neither colour, so the
            // mesh and the sprite never end up tinted differently.
            if (_sign == null || _sign.material == null || _cross == null)
            {
                CommonUtility.Debug.LogError("Widget_TroopSign(HUD) ChangeSignColor Error, ref is null", null);
                return;
            }
            // Renderer.material gives this renderer its own material instance, so the colour does
            // not spread to other flags that share the asset.
            _sign.material.SetColor("_TroopColor", color);
            _cross.color = color;
        }
    }
}
