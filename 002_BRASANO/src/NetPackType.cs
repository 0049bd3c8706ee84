/// <summary>
/// 0x8000 is 32768, the top bit of a 16-bit number; MoudlePack is 0.
/// </summary>
public enum NetPackType
{
    /// <summary>
    /// 模块消息
    /// </summary>
    MoudlePack = 0,

    /// <summary>
    /// 协议消息
    /// </summary>
    MessagePack = 0x8000
}
