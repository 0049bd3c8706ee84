/*
 * Holds sound effect asset paths as string constants, so callers reference them by name rather
 * than repeating literals.
 */
using UnityEngine;

namespace KanKikuchi.AudioManager
{
    /// <summary>
    /// SEPath
    /// </summary>
    public static class SEPath
    {
		public const string JINGLE10 = "SE/Jingle/jingle10";
		public const string SYSTEM20 = "SE/system20";
		public const string SYSTEM23 = "SE/system23";
	}
}
