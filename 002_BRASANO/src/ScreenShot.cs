/*
 * Captures a camera's view into a new screen-sized Texture2D by rendering into a temporary render
 * texture and reading its pixels back.
 */
using UnityEngine;

public class ScreenShot : MonoBehaviour
{
    [SerializeField]
    private Camera _camera;

    [SerializeField]
    private RenderTextureFormat _renderTextureFormat = RenderTextureFormat.DefaultHDR;

    [SerializeField]
    private RenderTextureFormat _standaloneRenderTextureFormat = RenderTextureFormat.RGB111110Float;

    [SerializeField]
    private TextureFormat _textureFormat = TextureFormat.RGBAFloat;

    private RenderTexture _renderTexture;

    public Texture2D GetPicture(string name = "Texture2DByScreenShot")
    {
        if (_camera == null)
        {
            CommonUtility.Debug.LogError("ScreenShot Error Camera is Null");
            return null;
        }
        // Uses the standalone format with a 24-bit depth buffer; each call allocates its own
        // temporary texture and frees it at the end.
        _renderTexture =
            RenderTexture.GetTemporary(Screen.width, Screen.height, 24, _standaloneRenderTextureFormat);
        _camera.targetTexture = _renderTexture;
        _camera.Render();

        Texture2D result = new Texture2D(Screen.width, Screen.height, _textureFormat, true)
        {
            name = name
        };
        RenderTexture.active = _renderTexture;
        result.ReadPixels(new Rect(0, 0, _renderTexture.width, _renderTexture.height), 0, 0, false);
        result.Apply();

        // Restores the camera and active render texture before release; the returned texture
        // belongs to the caller.
        _camera.targetTexture = null;
        RenderTexture.active = null;
        RenderTexture.ReleaseTemporary(_renderTexture);
        return result;
    }
}
