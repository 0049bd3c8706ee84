using UnityEngine;

/// <summary>
/// 相機深度: while enabled, the camera it sits on renders a depth texture (the high-quality water
/// of SimpleWaterSwitch reads it).
/// </summary>
[RequireComponent(typeof(Camera))]
public class CamDepth : MonoBehaviour
{
    private void OnEnable()
    {
        GetComponent<Camera>().depthTextureMode |= DepthTextureMode.Depth;
    }

    private void OnDisable()
    {
        GetComponent<Camera>().depthTextureMode &= ~DepthTextureMode.Depth;
    }
}
