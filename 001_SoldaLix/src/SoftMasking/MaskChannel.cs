using UnityEngine;

namespace SoftMasking {
	/// <summary>
	/// Common mask colors.
	/// </summary>
	public static class MaskChannel {
		/// <summary>
		/// Uses only alpha channel for masking.
		/// </summary>
		public static Color alpha = new Color (0, 0, 0, 1);

		/// <summary>
		/// Uses only red channel for masking.
		/// </summary>
		public static Color red = new Color (1, 0, 0, 0);

		/// <summary>
		/// Uses only green channel for masking.
		/// </summary>
		public static Color green = new Color (0, 1, 0, 0);

		/// <summary>
		/// Uses only blue channel for masking.
		/// </summary>
		public static Color blue = new Color (0, 0, 1, 0);
		
		/// <summary>
		/// Averages color to get intensity.
		/// </summary>
		public static Color gray = new Color (1f/3, 1f/3, 1f/3, 0); 
	}
}
