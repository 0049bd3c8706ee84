// Stand-in for UnityEngine.Camera (Unity engine), plainest form (the map part owns the full one):
// a pinhole camera on its Transform over a fixed screen; it draws nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float nearClipPlane { get; set; } = 0.3f;
        public int pixelWidth { get; set; } = 1920;
        public int pixelHeight { get; set; } = 1080;

        private float Aspect { get { return pixelHeight == 0 ? 1f : pixelWidth / (float)pixelHeight; } }

        // The viewing direction through a screen point, in camera space (z forward).
        private Vector3 ScreenDirection(Vector3 pos)
        {
            float h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float x = (pos.x / pixelWidth * 2f - 1f) * h * Aspect;
            float y = (pos.y / pixelHeight * 2f - 1f) * h;
            return new Vector3(x, y, 1f);
        }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            if (orthographic)
            {
                float x = (pos.x / pixelWidth * 2f - 1f) * orthographicSize * Aspect;
                float y = (pos.y / pixelHeight * 2f - 1f) * orthographicSize;
                return new Ray(transform.TransformPoint(new Vector3(x, y, 0f)), transform.forward);
            }
            return new Ray(transform.position, transform.TransformDirection(ScreenDirection(pos)).normalized);
        }

        public Vector3 ScreenToWorldPoint(Vector3 pos)
        {
            if (orthographic)
            {
                float x = (pos.x / pixelWidth * 2f - 1f) * orthographicSize * Aspect;
                float y = (pos.y / pixelHeight * 2f - 1f) * orthographicSize;
                return transform.TransformPoint(new Vector3(x, y, pos.z));
            }
            return transform.TransformPoint(ScreenDirection(pos) * pos.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = transform.InverseTransformPoint(position);
            if (orthographic)
            {
                return new Vector3((local.x / (orthographicSize * Aspect) + 1f) * 0.5f * pixelWidth,
                    (local.y / orthographicSize + 1f) * 0.5f * pixelHeight, local.z);
            }
            float h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float z = Mathf.Abs(local.z) < 1e-6f ? 1e-6f : local.z;
            return new Vector3((local.x / (z * h * Aspect) + 1f) * 0.5f * pixelWidth,
                (local.y / (z * h) + 1f) * 0.5f * pixelHeight, local.z);
        }
    }
}
