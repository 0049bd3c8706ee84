/*
 * A unit's relation to the player, with explicit values 0 to 4.
 */
namespace BRASANO.Game.Map
{
    public enum UnitRelationType
    {
        Neutral = 0,
        
        Self= 1,
        Guild = 2,
        Enemy = 3,
        Allies = 4,
    }

}
