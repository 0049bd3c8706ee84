// Stand-in for UnityEngine.Networking.UnityWebRequestAssetBundle (Unity engine): GET requests whose
// body is read as an AssetBundle (DownloadHandlerAssetBundle); a version in the Caching folder is read from there.
namespace UnityEngine.Networking
{
    public static class UnityWebRequestAssetBundle
    {
        public static UnityWebRequest GetAssetBundle(string uri) => GetAssetBundle(uri, 0u);

        public static UnityWebRequest GetAssetBundle(string uri, uint crc) =>
            new UnityWebRequest(uri, UnityWebRequest.kHttpVerbGET, new DownloadHandlerAssetBundle(uri, crc), null);

        // A version already in the cache is loaded from there, as Unity does, without a download.
        public static UnityWebRequest GetAssetBundle(string uri, CachedAssetBundle cachedAssetBundle, uint crc)
        {
            string cached = Caching.FindCached(cachedAssetBundle);
            if (cached != null)
                return new UnityWebRequest(new System.Uri(cached).AbsoluteUri, UnityWebRequest.kHttpVerbGET, new DownloadHandlerAssetBundle(uri, crc), null);
            return new UnityWebRequest(uri, UnityWebRequest.kHttpVerbGET, new DownloadHandlerAssetBundle(uri, cachedAssetBundle, crc), null);
        }
    }
}
