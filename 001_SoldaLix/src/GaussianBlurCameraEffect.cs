using UnityEngine;

/// <summary>
/// Camera image effect that blurs what its camera renders: the picture is shrunk DownSampleNum
/// times by half, then BlurIterations pairs of a horizontal (pass 1) and a vertical (pass 2) blur
/// spread by BlurSpreadSize run on it. GaussianBlur is the post-processing stack's effect;
/// UIBlurBackgroundCamera derives from this one.
/// </summary>
[RequireComponent(typeof(Camera))]
public class GaussianBlurCameraEffect : MonoBehaviour
{
	public Shader CurShader;
	protected Material CurMaterial;

	[Range(0, 6)]
	public int DownSampleNum = 2;
	[Range(0.0f, 20.0f)]
	public float BlurSpreadSize = 3.0f;
	[Range(0, 8)]
	public int BlurIterations = 3;

	/// <summary>
	/// Made from CurShader on first use and kept out of the scene.
	/// </summary>
	protected Material material
	{
		get
		{
			if (CurMaterial == null)
			{
				CurMaterial = new Material(CurShader);
				CurMaterial.hideFlags = HideFlags.HideAndDontSave;
			}
			return CurMaterial;
		}
	}

	protected virtual void Start()
	{
		if (CurShader != null)
		{
			CurMaterial = material;
		}
	}

	protected virtual void OnRenderImage(RenderTexture sourceTexture, RenderTexture destTexture)
	{
		// Without a shader the picture passes through unblurred.
		if (CurShader == null)
		{
			Graphics.Blit(sourceTexture, destTexture);
			return;
		}

		float scale = 1.0f / (1.0f * (1 << DownSampleNum));
		material.SetFloat("_DownSampleValue", BlurSpreadSize * scale);
		sourceTexture.filterMode = FilterMode.Bilinear;
		int renderWidth = sourceTexture.width >> DownSampleNum;
		int renderHeight = sourceTexture.height >> DownSampleNum;

		RenderTexture sourceRT = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);
		sourceRT.filterMode = FilterMode.Bilinear;
		Graphics.Blit(sourceTexture, sourceRT, material, 0);

		for (int i = 0; i < BlurIterations; i++)
		{
			material.SetFloat("_DownSampleValue", BlurSpreadSize * scale + i);

			RenderTexture blurTexture = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);
			Graphics.Blit(sourceRT, blurTexture, material, 1);
			RenderTexture.ReleaseTemporary(sourceRT);
			sourceRT = blurTexture;

			blurTexture = RenderTexture.GetTemporary(renderWidth, renderHeight, 0, sourceTexture.format);
			Graphics.Blit(sourceRT, blurTexture, material, 2);
			RenderTexture.ReleaseTemporary(sourceRT);
			sourceRT = blurTexture;
		}

		Graphics.Blit(sourceRT, destTexture);
		RenderTexture.ReleaseTemporary(sourceRT);
	}

	protected virtual void OnDisable()
	{
		if (CurMaterial != null)
		{
			DestroyImmediate(CurMaterial);
		}
	}
}
