// Stand-in for UnityEngine.Networking.DownloadHandlerBuffer (Unity engine): keeps the body in memory.
namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        public static string GetContent(UnityWebRequest www)
        {
            return www.downloadHandler?.text;
        }
    }
}
