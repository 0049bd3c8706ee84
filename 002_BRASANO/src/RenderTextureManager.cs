/*
 * Two plain structs name a sprite by its asset, sprite and atlas names; SelecctTexInfo also holds
 * a Texture2D and a UISpriteInfo.
 */
using UnityEngine.UI;
using UnityEngine;
public struct SUpdateTexInfo
{
    public string m_szAssetsName;
    public string m_szSpriteName;
    public string m_szAtlasName;
}
public struct SelecctTexInfo
{
    public Texture2D m_tex;
    public string m_szSpriteName;
    public string m_szAssetsName;
    public string m_szAtlasName;
    public UISpriteInfo m_sprite;
}
