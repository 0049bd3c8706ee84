/*
 * Concrete serializable field types, each binding ObjectFieldSaveAsString to one Unity asset type
 * and marking it with ObjectFieldAssetFilter for that same type.
 */
using System;

namespace Utility
{
    /// <summary>
    /// 预组件 asset field
    /// </summary>
    [Serializable]
    [ObjectFieldAssetFilter(typeof(UnityEngine.GameObject))]
    public class PrefabObjectField : ObjectFieldSaveAsString<UnityEngine.GameObject>
    {
        /// <summary>
        /// Serialized public integer that starts at 0; only the prefab field carries it, alongside
        /// the path held by the base.
        /// </summary>
        public int index = default;
    }

    /// <summary>
    /// 脚本资源
    /// </summary>
    [Serializable]
    [ObjectFieldAssetFilter(typeof(UnityEngine.ScriptableObject))]
    public class ScriptableObjectField : ObjectFieldSaveAsString<UnityEngine.ScriptableObject>
    {
    }

    /// <summary>
    /// 图片资源
    /// </summary>
    [Serializable]
    [ObjectFieldAssetFilter(typeof(UnityEngine.Sprite))]
    public class SpriteObjectField : ObjectFieldSaveAsString<UnityEngine.Sprite>
    {
    }

	/// <summary>
	/// 材质资源
	/// </summary>
	[Serializable]
	[ObjectFieldAssetFilter(typeof(UnityEngine.Material))]
	public class MaterialObjectField : ObjectFieldSaveAsString<UnityEngine.Material>
	{
	}
}
