/*
 * Tints a map icon sprite through its material's _Color. A hidden icon becomes fully transparent,
 * a guild leader gets the guild leader color, and every other icon gets the color for its
 * relation.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ClientSystem;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 地图界面的图标
    /// </summary>
    public class MapIcon : MonoBehaviour
    {
        [SerializeField]
        private SpriteRenderer _icon;

        private Material _material;

        public void SetActiveAndRelation(bool isActive, UnitRelationType relation, bool IsGuildLeader = false)
        {
            // Shader中 '_Color' 字段控制图标的颜色

            if (_material == null)
            {
                // Reading Renderer.material gives this renderer its own material instance. Caching
                // it means the tint never touches other icons that share the asset.
                _material = _icon.material;
            }

            if (isActive == false)
            {
                _material.SetColor("_Color", Color.clear);
            }
            else
            {
                if(IsGuildLeader == true)
                {
                    _material.SetColor("_Color", GameConfig.BattleSetting.GetGuildLeaderColor());
                }
                else
                {
                    _material.SetColor("_Color", GameConfig.BattleSetting.GetRelationUIColor((int)relation));
                }
            }
        }
    }
}
