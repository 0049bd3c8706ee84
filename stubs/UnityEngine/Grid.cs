// Stand-in for UnityEngine.Grid (Unity engine): the grid that tilemaps are laid out on.
namespace UnityEngine
{
    public class Grid : GridLayout
    {
    }
}
