/*
 * Adds a remaining collect time, held as a long, to the common map HUD fields.
 */
namespace BRASANO.Game.HUD
{
    public interface ICollectHeldHUDData : ICommonMapHUDData
    {
        long CollectRemainTime{ get; set; }
    }
}
