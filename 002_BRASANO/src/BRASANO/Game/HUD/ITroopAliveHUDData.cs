/*
 * Holds whether a troop is alive, as a read-write flag.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopAliveHUDData
    {
        bool IsAlive { get; set; }
    }
}
