// Stand-in for UnityEngine.AssetBundleRequest (Unity engine): an asset load from a bundle that the
// player loop finishes on the next frame.
using System;

namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        private Func<Object[]> _load;

        private Object[] _assets;

        internal static AssetBundleRequest Start(Func<Object[]> load)
        {
            var request = new AssetBundleRequest { _load = load };
            request.Begin();
            return request;
        }

        internal override bool Step()
        {
            if (_load != null)
            {
                _assets = _load() ?? new Object[0];
                _load = null;
            }

            return true;
        }

        public Object asset => _assets != null && _assets.Length > 0 ? _assets[0] : null;

        public Object[] allAssets => _assets ?? new Object[0];
    }
}
