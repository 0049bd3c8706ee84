/*
 * Produces a blurred snapshot of what a disabled camera sees, for use as a UI background.
 * RendererBlurTexture copies the profile's settings, enables the effect for one manual render and
 * returns the result. During that render, OnRenderImage downsamples, then runs a horizontal and a
 * vertical blur pass per iteration. It stores the final texture and disables itself, and the
 * stored texture is released on the next capture or on destroy.
 */
using UIFramework;
using UnityEngine;

public class UIBlurBackgroundCamera : GaussianBlurCameraEffect
{
    [SerializeField] private UIBlurBackgroundProfile _profile;

    public RenderTexture FinalRenderTexture { get; private set; }

    public Camera BlurCamera { get; private set; }

    private void Awake()
    {
        // The effect and the camera both start disabled, so rendering happens only on demand.
        this.enabled = false;
        BlurCamera = GetComponent<Camera>();
        BlurCamera.enabled = false;
    }

    protected override void Start()
    {
        base.Start();
    }

    private void OnDestroy()
    {
        if (FinalRenderTexture != null)
        {
            FinalRenderTexture.Release();
            FinalRenderTexture = null;
        }
    }

    protected override void OnRenderImage(RenderTexture sourceTexture, RenderTexture destTexture)
    {
        // 如果有指定的 Shader
        if (CurShader != null)
        {
            //计算偏移量间隔
            float scale = 1.0f / (1.0f * (1 << DownSampleNum));
            material.SetFloat("_DownSampleValue", BlurSpreadSize * scale);//模糊范围

            sourceTexture.filterMode = FilterMode.Bilinear;

            // Each DownSampleNum step halves the size: 1920x1080 with 1 gives 960x540. Scale is
            // then 0.5, so a spread of 3 becomes 1.5.
            int renderWidth = sourceTexture.width >> DownSampleNum;
            int renderHeight = sourceTexture.height >> DownSampleNum;

            //RT分配一个buffer
            RenderTexture sourceRT = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);
            sourceRT.filterMode = FilterMode.Bilinear;

            //执行第一个pass，中间降采样，并存到RT中
            Graphics.Blit(sourceTexture, sourceRT, material, 0);

            for (int i = 0; i < BlurIterations; i++)
            {
                float iterationOffs = (i * 1.0f);//范围增大程度
                // The offset grows by one per iteration to widen the blur: with a base of 1.5,
                // three iterations use 1.5, 2.5 and 3.5.
                material.SetFloat("_DownSampleValue", BlurSpreadSize * scale + iterationOffs);

                //第一次模糊
                RenderTexture bulrTexture = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);

                //执行BlurH并存RT到buffer
                Graphics.Blit(sourceRT, bulrTexture, material, 1);

                //从RT开辟的temp buffer中释放
                RenderTexture.ReleaseTemporary(sourceRT);

                sourceRT = bulrTexture;

                //分配新buffer
                bulrTexture = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);

                //执行BlurV
                Graphics.Blit(sourceRT, bulrTexture, CurMaterial, 2);

                RenderTexture.ReleaseTemporary(sourceRT);

                sourceRT = bulrTexture;
            }

            FinalRenderTexture?.Release();

            // The last temporary texture is kept rather than released and is held here until
            // replaced or destroyed. destTexture is not written on this path.
            FinalRenderTexture = sourceRT;

            this.enabled = false;
        }
        else
        {
            Graphics.Blit(sourceTexture, destTexture);
        }
    }

    public RenderTexture RendererBlurTexture()
    {
        DownSampleNum = _profile.DownSampleNum;
        BlurSpreadSize = _profile.BlurSpreadSize;
        BlurIterations = _profile.BlurIterations;

        this.enabled = true;
        BlurCamera.Render();
        this.enabled = false;

        return FinalRenderTexture;
    }
}
