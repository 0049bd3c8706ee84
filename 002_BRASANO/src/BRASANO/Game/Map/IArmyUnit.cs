/*
 * A moving unit that also exposes its army info.
 */
namespace BRASANO.Game.Map
{
    public interface IArmyUnit : IMovingUnit
    {
        IArmyInfo ArmyInfo { get; }
    }
}
