/*
 * Exposes a read-only decoration radius as a float.
 */
namespace BRASANO.Game.Map
{
    public interface IDecorationRadiusInfo
    {
        public float DecorationRadius { get; }
    }
}
