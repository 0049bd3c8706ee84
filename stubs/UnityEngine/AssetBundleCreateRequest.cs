// Stand-in for UnityEngine.AssetBundleCreateRequest (Unity engine): a bundle load that the player
// loop finishes on the next frame.
using System;

namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        private Func<AssetBundle> _load;

        internal static AssetBundleCreateRequest Start(Func<AssetBundle> load)
        {
            var request = new AssetBundleCreateRequest { _load = load };
            request.Begin();
            return request;
        }

        internal override bool Step()
        {
            if (_load != null)
            {
                assetBundle = _load();
                _load = null;
            }

            return true;
        }

        public AssetBundle assetBundle { get; private set; }
    }
}
