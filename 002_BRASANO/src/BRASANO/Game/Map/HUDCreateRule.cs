/*
 * Rules for creating a HUD: always create, ignorable or replaceable.
 */
namespace BRASANO.Game.Map
{
    public enum HUDCreateRule
    {
        AlwaysCreate,
        Ignorable,
        Replaceable,
    }
}
