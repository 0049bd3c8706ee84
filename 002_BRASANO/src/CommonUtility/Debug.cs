/*
 * Prefixes every log line with its category tag in brackets and passes it on to the matching
 * UnityEngine.Debug level.
 */
namespace CommonUtility
{
    /// <summary>
    /// The game's logger: writes through UnityEngine.Debug, the message led by its tag.
    /// </summary>
    public static class Debug
    {
        static string Text(object message, LogTag tag)
        {
            // A null tag falls back to LogTag.Default. For example, a tag whose Tag is "Net" with
            // the message "ready" gives "[Net] ready", and a null message leaves just the
            // bracketed tag and a space.
            return "[" + (tag ?? LogTag.Default).Tag + "] " + message;
        }

        public static void Log(object message, LogTag tag = null)
        {
            UnityEngine.Debug.Log(Text(message, tag));
        }

        public static void LogWarning(object message, LogTag tag = null)
        {
            UnityEngine.Debug.LogWarning(Text(message, tag));
        }

        public static void LogError(object message, LogTag tag = null)
        {
            UnityEngine.Debug.LogError(Text(message, tag));
        }

        /// <summary>
        /// The Format variants take no tag, so they always log under the default tag; string.Format
        /// throws on a malformed format string before anything is logged.
        /// </summary>
        public static void LogFormat(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            LogWarning(string.Format(format, args));
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            LogError(string.Format(format, args));
        }
    }
}
