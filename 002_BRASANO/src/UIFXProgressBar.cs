/*
 * Maps one progress value in 0..1 onto child UI and particle settings and onto animator poses.
 * Each Update reads progress from a Slider if one is set, otherwise from a Filled Image, otherwise
 * keeps the inspector value. It recomputes only when that value or the active state has changed
 * since the last pass, or when a recompute is forced. Every ProgressBarInfo then blends its stored
 * min and max settings by the progress, and every animator is frozen at that normalized time of
 * its current state.
 */
using UnityEngine;
using UnityEngine.UI;


[ExecuteAlways]
public class UIFXProgressBar : MonoBehaviour
{
	[Range(0, 1)]
	public float progress = 1;
	[SerializeField]
	[Header("進度受此Slider影響")]
	Slider controlProgressSlider;

	[SerializeField]
	[Header("進度受此Image Fill Amount影響")]
	Image controlProgressImage;

	[SerializeField]
	[Header("控制子物件的Rect/Graphic/Particle")]
	ProgressBarInfo[] infos;

	[SerializeField]
	[Header("控制對應Animator開始至結尾之間的變化")]
	Animator[] animators;

	/// <summary>
	/// Last applied progress and active state, compared on each pass to skip unchanged work.
	/// </summary>
	private float m_progress;
	private bool m_enabled;

	private void OnEnable()
	{
		//Update bar forcely
		UpdateProgressBar(true);
	}

	private void OnDisable()
	{
		//Update bar forcely
		UpdateProgressBar(true);
	}

	private void Update()
	{
		//Update bar by progress
		UpdateProgressBar();
	}

	private void UpdateProgressBar(bool forceUpdate = false)
	{
		// Both arrays must be set for anything to happen; empty arrays are accepted and simply
		// apply nothing.
		if (infos == null || animators == null)
			return;

		if (controlProgressSlider)
		{
			progress = controlProgressSlider.normalizedValue;
		}
		else if (controlProgressImage)
		{
			// An Image that is not Filled leaves progress at its current value.
			if (controlProgressImage.type == Image.Type.Filled)
			{
				progress = controlProgressImage.fillAmount;
			}
		}

		//Skip recompute while it's same
		var isEnabled = isActiveAndEnabled;
		if (forceUpdate || progress != m_progress || m_enabled != isEnabled)
		{
			m_progress = progress;
			m_enabled = isEnabled;

			foreach (var info in infos)
			{
				info.SetProgress(m_progress);
			}

			foreach (var animator in animators)
			{
				// Jumps layer 0's current state to the normalized time equal to progress; speed 0
				// then holds it there instead of letting it play on.
				animator.Play(animator.GetCurrentAnimatorStateInfo(0).fullPathHash, 0, m_progress);
				animator.speed = 0;
			}
		}
	}

	[System.Serializable]
	public class ProgressBarInfo
	{
		public string name;

		[Header("Rect Transform")]
		public bool enableRectTransform;
		public RectTransform rectTransform;
		public RectTransformInfo rectTransformMin;
		public RectTransformInfo rectTransformMax;

		[Header("Image/Raw Image")]
		public bool enableGraphic;
		public MaskableGraphic graphic;
		public GraphicInfo graphicMin;
		public GraphicInfo graphicMax;

		[Header("Particle System")]
		public bool enableParticleSystem;
		public ParticleSystem particleSystem;
		public ParticleSystemInfo particleSystemMin;
		public ParticleSystemInfo particleSystemMax;

		public void SetProgress(float value)
		{
			if (enableRectTransform && rectTransform)
			{
				// Lerp clamps value to 0..1. These properties overlap: offsets reshape sizeDelta
				// and anchoredPosition, and localPosition moves the anchored position again, so
				// later lines win where they disagree.
				rectTransform.sizeDelta = Vector2.Lerp(rectTransformMin.sizeDelta, rectTransformMax.sizeDelta, value);
				rectTransform.pivot = Vector2.Lerp(rectTransformMin.pivot, rectTransformMax.pivot, value);
				rectTransform.anchoredPosition = Vector2.Lerp(rectTransformMin.anchoredPosition, rectTransformMax.anchoredPosition, value);
				rectTransform.anchorMax = Vector2.Lerp(rectTransformMin.anchorMax, rectTransformMax.anchorMax, value);
				rectTransform.anchorMin = Vector2.Lerp(rectTransformMin.anchorMin, rectTransformMax.anchorMin, value);
				rectTransform.offsetMax = Vector2.Lerp(rectTransformMin.offsetMax, rectTransformMax.offsetMax, value);
				rectTransform.offsetMin = Vector2.Lerp(rectTransformMin.offsetMin, rectTransformMax.offsetMin, value);
				rectTransform.localPosition = Vector3.Lerp(rectTransformMin.position, rectTransformMax.position, value);
				rectTransform.localEulerAngles = Vector3.Lerp(rectTransformMin.rotation, rectTransformMax.rotation, value);
				rectTransform.localScale = Vector3.Lerp(rectTransformMin.scale, rectTransformMax.scale, value);
			}

			if (enableGraphic && graphic)
			{
				// Colour applies to any graphic; the UV rect is blended only when the graphic is a
				// RawImage, with its position and size interpolated separately.
				graphic.color = Color.Lerp(graphicMin.color, graphicMax.color, value);
				var rawImage = graphic as RawImage;
				if (rawImage)
				{
					var position1 = Vector2.Lerp(graphicMin.uvRect.position, graphicMax.uvRect.position, value);
					var size = Vector2.Lerp(graphicMin.uvRect.size, graphicMax.uvRect.size, value);
					rawImage.uvRect = new Rect(position1, size);
				}
			}

			if (enableParticleSystem && particleSystem)
			{
				// The module handles write straight through to the particle system, so the
				// settings take effect without assigning the modules back.
				var emission = particleSystem.emission;
				var shape = particleSystem.shape;
				emission.rateOverTimeMultiplier = Mathf.Lerp(particleSystemMin.rateOverTimeMultiplier, particleSystemMax.rateOverTimeMultiplier, value);
				shape.arc = Mathf.Lerp(particleSystemMin.arc, particleSystemMax.arc, value);
				shape.radius = Mathf.Lerp(particleSystemMin.radius, particleSystemMax.radius, value);
				shape.position = Vector3.Lerp(particleSystemMin.position, particleSystemMax.position, value);
				shape.rotation = Vector3.Lerp(particleSystemMin.rotation, particleSystemMax.rotation, value);
				shape.scale = Vector3.Lerp(particleSystemMin.scale, particleSystemMax.scale, value);
			}
		}

		public ProgressBarInfo Clone()
		{
			// Shallow copy: the struct settings are copied, but the RectTransform, graphic and
			// particle system references still point at the same objects.
			return (ProgressBarInfo)MemberwiseClone();
		}
	}

	[System.Serializable]
	public struct GraphicInfo
	{
		public Color color;
		public Rect uvRect;
	}

	[System.Serializable]
	public struct ParticleSystemInfo
	{
		[Header("Emission")]
		public float rateOverTimeMultiplier;
		[Header("Shape")]
		public float arc;
		public float radius;
		public Vector3 position;
		public Vector3 rotation;
		public Vector3 scale;
	}

	[System.Serializable]
	public struct RectTransformInfo
	{
		public Vector2 sizeDelta;
		public Vector2 pivot;
		public Vector2 anchoredPosition;
		public Vector2 anchorMax;
		public Vector2 anchorMin;
		public Vector2 offsetMax;
		public Vector2 offsetMin;
		public Vector3 position;
		public Vector3 rotation;
		public Vector3 scale;
	}

	static ProgressBarInfo[] editor_infos;
}
