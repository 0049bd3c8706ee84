/*
 * Declares the settings for a vignette post-processing effect. The effect takes a solid color or a
 * three-stop gradient along a direction, plus intensity, distance, falloff power, an optional mask
 * texture, blur passes and a square-aspect switch. The PostProcess attribute pairs it with
 * AdvanceVignetteRenderer, runs it after the stack, lists it under the Custom menu and allows it
 * in the scene view.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;


[Serializable]
[PostProcess(typeof(AdvanceVignetteRenderer), PostProcessEvent.AfterStack, "Custom/AdvanceVignette", true)]
public sealed class AdvanceVignette : PostProcessEffectSettings
{
	[Header("Color")]
	public ColorParameter color = new ColorParameter { value = new Color(0f, 0f, 0f, 1f) };

	/// <summary>
	/// Off by default, and the begin, mid and end stops all default to fully transparent black.
	/// </summary>
	[Header("Gradient Colors")]
	public BoolParameter gradientColors = new BoolParameter { value = false };
	public Vector2Parameter gradientDirection = new Vector2Parameter { value = new Vector2(0f, 1) };
	public ColorParameter beginColor = new ColorParameter { value = new Color(0f, 0f, 0f, 0f) };
	public ColorParameter midColor = new ColorParameter { value = new Color(0f, 0f, 0f, 0f) };
	public ColorParameter endColor = new ColorParameter { value = new Color(0f, 0f, 0f, 0f) };

	[Header("Vignette")]
	[Range(0, 1)]
	public FloatParameter intensity = new FloatParameter { value = 1F };
	[Range(-1, 1)]
	public FloatParameter distance = new FloatParameter { value = 0F };
	[Range(0.1f, 10)]
	public FloatParameter power = new FloatParameter { value = 1F };
	public TextureParameter mask = new TextureParameter { value = null };

	[Header("Blur")]
	[Range(0, 3)]
	public IntParameter blurIteration = new IntParameter { value = 0 };
	[Range(0, 1)]
	public FloatParameter blurDistance = new FloatParameter { value = 0F };

	[Header("Misc")]
    [Tooltip("1:1 aspect ratio")]
    public BoolParameter squareAspectRatio = new BoolParameter { value = false };
}

public sealed class AdvanceVignetteRenderer : PostProcessEffectRenderer<AdvanceVignette>
{
}
