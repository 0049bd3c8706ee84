/*
 * Holds a troop's alive count as a read-write int.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopAliveCountHUDData
    {
        int TroopAliveCount { get; set; }
    }
}
