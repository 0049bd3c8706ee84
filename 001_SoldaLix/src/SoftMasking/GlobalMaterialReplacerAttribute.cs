using System;
using UnityEngine;

namespace SoftMasking {
	/// <summary>
	/// Attribute for IMaterialReplacer classes that should use global instance.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class GlobalMaterialReplacerAttribute : Attribute {
	}
}
