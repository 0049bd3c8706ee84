/*
 * Kinds of map decoration: none, mountain or tree.
 */
namespace BRASANO.Game.Map
{
    public enum DecorationType
    {
        None,
        Mountain,
        Tree
    }
}
