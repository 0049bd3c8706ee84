/*
 * Wraps either a sprite or a texture for UI display. Texture2D returns the directly supplied
 * texture when present, and otherwise the sprite's texture. Release destroys only a texture given
 * to the constructor, never a sprite's texture. After Release the getter falls back to Sprite2D,
 * so an instance built from a texture should not be read again.
 */
using CommonUtility;
using GameEngine.Data.Client;
using static Main_TableDefine;
using UnityEngine;

namespace UIFramework
{
    public class UITexture2DData : IUIData
    {
        private Texture2D _texture;
        public Sprite Sprite2D;

        public Texture2D Texture2D
        {
            get
            {
                if (_texture != null)
                {
                    return _texture;
                }
                return Sprite2D.texture;
            }
        }

        public UITexture2DData(Sprite sprite)
        {
            Sprite2D = sprite;
        }

        public UITexture2DData(Texture2D texture2D)
        {
            _texture = texture2D;
        }

        public void Release()
        {
            if (_texture != null)
            {
                UnityEngine.Object.Destroy(_texture);
                _texture = null;
            }
        }
    }
}
