/*
 * Applies a two-pass blur as a post-processing effect after the stack, controlled by a single
 * width setting. Init builds a material from a hidden shader looked up by name, and Release
 * destroys it. Each frame, Render copies the width into the shader's _Blur property and blits
 * through a half-resolution temporary texture.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;


[Serializable]
[PostProcess(typeof(GaussianBlurRenderer), PostProcessEvent.AfterStack, "Custom/Gaussian Blur", true)]
public sealed class GaussianBlur : PostProcessEffectSettings
{
	[Range(1, 100)]
	[Tooltip("Width")]
	public FloatParameter _BlurWidth = new FloatParameter { value = 0 };
}

public sealed class GaussianBlurRenderer : PostProcessEffectRenderer<GaussianBlur>
{
	private Material _material;

	public override void Init()
	{
		base.Init();
		_material = new Material(Shader.Find("Hidden/Custom/PostProcessing/GaussianBlur"));
	}

	public override void Release()
	{
		if (_material != null)
		{
			UnityEngine.Object.Destroy(_material);
		}
		base.Release();
	}

	public override void Render(PostProcessRenderContext context)
	{
		_material.SetFloat("_Blur", settings._BlurWidth);
		// The intermediate is half size with bilinear filtering, so a 1920x1080 source blurs
		// through a 960x540 texture; integer division drops an odd pixel.
		RenderTexture rt = RenderTexture.GetTemporary(context.width / 2, context.height / 2, 0, context.sourceFormat);
		rt.filterMode = FilterMode.Bilinear;
		// Pass 0 reduces the source into the small texture and pass 1 writes it back at full size.
		// Both passes use the same material and _Blur value.
		context.command.Blit(context.source, rt, _material, 0);
		context.command.Blit(rt, context.destination, _material, 1);
		RenderTexture.ReleaseTemporary(rt);
	}
}
