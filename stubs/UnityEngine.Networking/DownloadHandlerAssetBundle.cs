// Stand-in for UnityEngine.Networking.DownloadHandlerAssetBundle (Unity engine): turns the
// downloaded body into an AssetBundle (see AssetBundle: a zip of asset files) and, for a request
// made with a CachedAssetBundle, puts the body into the Caching folder under that name and hash.
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerAssetBundle : DownloadHandler
    {
        private readonly CachedAssetBundle? _cachedBundle;

        private readonly uint _crc;

        private AssetBundle _assetBundle;

        public DownloadHandlerAssetBundle(string url, uint crc)
        {
            _crc = crc;
        }

        public DownloadHandlerAssetBundle(string url, CachedAssetBundle cachedBundle, uint crc)
        {
            _cachedBundle = cachedBundle;
            _crc = crc;
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (_assetBundle == null && isDone && data != null)
                {
                    _assetBundle = AssetBundle.LoadFromMemory(data, _crc);
                }

                return _assetBundle;
            }
        }

        protected override void ReceiveContent(byte[] body, Dictionary<string, string> headers)
        {
            if (_cachedBundle.HasValue && body != null && body.Length > 0)
            {
                Caching.Store(_cachedBundle.Value, body);
            }
        }

        public static AssetBundle GetContent(UnityWebRequest www)
        {
            return (www.downloadHandler as DownloadHandlerAssetBundle)?.assetBundle;
        }
    }
}
