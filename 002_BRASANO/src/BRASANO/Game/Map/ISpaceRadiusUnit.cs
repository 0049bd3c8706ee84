/*
 * Exposes a read-only space radius as a float.
 */
namespace BRASANO.Game.Map
{
    public interface ISpaceRadiusUnit
    {
        public float SpaceRadius { get; }
    }
}
