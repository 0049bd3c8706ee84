// Stand-in for UnityEngine.TextAlignment (Unity engine): how TextMesh lines are aligned.
namespace UnityEngine
{
    public enum TextAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }
}
