/*
 * Declares a tagged logger. The Set methods switch whether logs, timestamps and tag text are
 * shown, and each Show method writes one message at error, warning or normal level under a LogTag.
 */
using System.Collections.Generic;

namespace CommonUtility
{
    public interface IDebugLog
    {
        void SetLogVisible(VisiblePack visible);
        void SetTimeVisible(bool visible);
        void SetTagStringVisible(bool visible);
        /// <summary>
        /// Per-tag visibility and colour arrive as dictionaries keyed by string, while the Show
        /// methods take a LogTag.
        /// </summary>
        void SetTagVisible(Dictionary<string, VisiblePack> tagVisible);
        void SetTagColor(Dictionary<string, LogColor> tagColor);
        void ShowErrorLog(LogTag tag, object logMessage);
        void ShowErrorLogFormat(LogTag tag, string logMessage, params object[] o);
        void ShowWarningLog(LogTag tag, object logMessage);
        void ShowWarningLogFormat(LogTag tag, string logMessage, params object[] o);
        void ShowLog(LogTag tag, object logMessage);
        void ShowLogFormat(LogTag tag, string logMessage, params object[] o);
    }
}
