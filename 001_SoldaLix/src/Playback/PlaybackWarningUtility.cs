using UnityEngine;

namespace SoldaLix.Playback
{
    /// <summary>
    /// Warnings the playbacks log about what their callers handed them.
    /// </summary>
    public static class PlaybackWarningUtility
    {
        /// <summary>
        /// A null was passed to bind under binderId; the call was ignored.
        /// </summary>
        public static void LogNullToBind(GrapePlayback playback, long binderId, string paramName)
        {
            Debug.LogWarning($"{paramName} to bind to binder {binderId} is null, ignored.\n{GrapePlayback.GetDebugInformation(playback)}");
        }
    }
}
