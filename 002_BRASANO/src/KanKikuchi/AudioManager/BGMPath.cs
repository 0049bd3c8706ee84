/*
 * Holds BGM asset paths as string constants, so callers reference them by name rather than
 * repeating literals.
 */
using UnityEngine;

namespace KanKikuchi.AudioManager
{
    /// <summary>
    /// BGMPath
    /// </summary>
    public static class BGMPath
    {
		public const string BATTLE27 = "BGM/Battle/battle27";
		public const string FANTASY14 = "BGM/fantasy14";
		public const string HEARTBEAT01 = "BGM/heartbeat01";
	}
}
