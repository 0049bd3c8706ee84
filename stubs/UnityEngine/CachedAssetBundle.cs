// Stand-in for UnityEngine.CachedAssetBundle (Unity engine): the name and version hash a bundle is cached under.
namespace UnityEngine
{
    public struct CachedAssetBundle
    {
        public string name { get; set; }

        public Hash128 hash { get; set; }

        public CachedAssetBundle(string name, Hash128 hash)
        {
            this.name = name;
            this.hash = hash;
        }
    }
}
