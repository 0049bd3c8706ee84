// Stand-in for UnityEngine.Physics2D (Unity engine, 2D physics). The stand-in engine has no
// 2D colliders, so a ray cast hits nothing (an empty RaycastHit2D, whose collider is null).
namespace UnityEngine
{
    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) => default;
    }
}
