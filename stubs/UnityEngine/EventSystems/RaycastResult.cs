// Stand-in for UnityEngine.EventSystems.RaycastResult (Unity UI): one hit of a UI raycast.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
        public BaseRaycaster module;
        public float distance;
        public int index;
        public int depth;
        public int sortingLayer;
        public int sortingOrder;
        public Vector3 worldPosition;
        public Vector3 worldNormal;
        public Vector2 screenPosition;

        public bool isValid { get { return module != null && gameObject != null; } }

        public void Clear()
        {
            // Zeroes worldNormal too; Unity's Clear sets it to Vector3.up.
            this = default(RaycastResult);
        }
    }
}
