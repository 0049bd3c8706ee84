using UnityEngine;

/// <summary>
/// Value n means 1/2^n size: Quarter (2) turns 1024 into 256.
/// </summary>
public enum TextureRes
{
    /// <summary>
    /// 完整
    /// </summary>
    Full = 0,

    /// <summary>
    /// 1/2
    /// </summary>
    Half = 1,

    /// <summary>
    /// 1/4
    /// </summary>
    Quarter = 2
}
