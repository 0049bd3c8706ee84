/*
 * Splits world text into damage numbers and effect text.
 */
namespace BRASANO.Game.Map
{
    public enum WorldTextShowType
    {
        Damage,
        Effect
    }
}
