// Stand-in for UnityEngine.GUIUtility; only the clipboard text (systemCopyBuffer) is used, kept in
// the process.
namespace UnityEngine
{
    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = string.Empty;
    }
}
