namespace BRASANO.Game.Map
{
    /// <summary>
    /// 联盟信息
    /// </summary>
    public interface IUnitGuildInfo
    {
        /// <summary>
        /// 联盟ID，为0表示没有联盟
        /// </summary>
        uint GuildId { get; }
        /// <summary>
        /// GuildName has no meaning when GuildId is 0.
        /// </summary>
        string GuildName { get; }
    }
}
