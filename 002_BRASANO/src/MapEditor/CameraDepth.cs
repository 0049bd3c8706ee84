/*
 * Turns on the depth texture of the camera on the same GameObject while this component is enabled,
 * in edit mode too, and turns it off again when disabled.
 */
using UnityEngine;
namespace MapEditor
{
    [ExecuteAlways]
    public class CameraDepth : MonoBehaviour
    {
        Camera cam;
        void OnEnable()
        {
            cam = GetComponent<Camera>();
            if (cam)
            {
                cam.depthTextureMode = DepthTextureMode.Depth;
            }
        }
        void OnDisable()
        {
            // Fetches the camera again if OnEnable found none, so disabling can still reset its
            // depth mode.
            if (!cam)
            {
                cam = GetComponent<Camera>();
            }
            if (cam)
            {
                cam.depthTextureMode = DepthTextureMode.None;
            }
        }
    }
}
