namespace BRASANO.Game.Map
{
    /// <summary>
    /// 玩家类信息
    /// </summary>
    public interface IUnitPlayerInfo
    {
        /// <summary>
        /// This is the owning player's id.
        /// </summary>
        ulong PlayerId { get; }
    }
}
