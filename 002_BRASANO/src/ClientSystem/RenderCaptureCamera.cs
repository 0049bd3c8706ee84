using UnityEngine;

namespace ClientSystem
{
    /// <summary>
    /// 一個會將當前畫面轉成 RenderTexture 的 Camera
    /// </summary>
    public class RenderCaptureCamera : MonoBehaviour
    {
        private Camera _camera;

        private System.Action<RenderTexture> _onCaptured;
        private bool _oneFrameCaptured = true;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // Must be called before the first render, since OnRenderImage reads the camera's pixel
            // size.
            _camera = GetComponent<Camera>();
        }

        /// <summary>
        /// 非同步取得 RenderTexture
        /// <para>RenderTexture 如不使用必須自行釋放</para>
        /// </summary>
        /// <param name="onCaptured"></param>
        public void CaptureOneFrame(System.Action<RenderTexture> onCaptured)
        {
            // Resetting the flag arms a capture for the next rendered frame; a second call before
            // that frame replaces the callback.
            _onCaptured = onCaptured;
            _oneFrameCaptured = false;
        }

        private void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // Blits first so the screen output is unchanged whether or not a capture happens.
            Graphics.Blit(source, destination);

            // Starts true, so nothing is captured until CaptureOneFrame has armed a capture
            // and set _onCaptured.
            if (_oneFrameCaptured) return;
            
            int width = _camera.pixelWidth;
            int height = _camera.pixelHeight;
            // A temporary texture the callback receives and must release with
            // RenderTexture.ReleaseTemporary.
            RenderTexture rt = RenderTexture.GetTemporary(width, height, 16);
            Graphics.CopyTexture(source, rt);
            _onCaptured(rt);

            _oneFrameCaptured = true;
        }
    }
}
