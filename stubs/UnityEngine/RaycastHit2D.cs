// Stand-in for UnityEngine.RaycastHit2D (Unity engine, 2D physics): what a 2D ray cast hit.
// The stand-in engine has no 2D colliders, so the collider is a plain Component.
namespace UnityEngine
{
    public struct RaycastHit2D
    {
        public Component collider;
        public Vector2 point;
    }
}
