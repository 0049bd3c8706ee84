/*
 * A unit that moves and reports whether it is a boat.
 */
namespace BRASANO.Game.Map
{
    public interface IMovingUnit : IUnit
    {
        public bool IsBoat { get; }
    }
}
