// Stand-in for UnityEngine.ICanvasRaycastFilter (Unity UI): a component that decides whether a
// screen point hits its rectangle.
namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }
}
