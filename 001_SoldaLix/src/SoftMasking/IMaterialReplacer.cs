using UnityEngine;

namespace SoftMasking {
	/// <summary>
	/// Replaces a material by another one; replacers are tried by ascending order.
	/// Replace returns null when it does not handle the material.
	/// </summary>
	public interface IMaterialReplacer {
		int order { get; }
		Material Replace (Material material);
	}
}
