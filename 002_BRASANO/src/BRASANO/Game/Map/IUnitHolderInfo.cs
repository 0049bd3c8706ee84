/*
 * Answers whether a given number of soldiers can be held.
 */
namespace BRASANO.Game.Map
{
    /// <summary>
    /// 容量数据
    /// </summary>
    public interface IUnitHolderInfo
    {
        public bool CanHold(uint soldierCount);
    }
}
