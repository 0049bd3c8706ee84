// Stand-in for UnityEngine.AssetBundleManifest (Unity engine): the bundles of a build with their
// hashes and dependencies. Kept as JSON in the manifest bundle's "AssetBundleManifest" entry:
// {"bundles":[{"name":"ui.ab","hash":"<32 hex digits>","dependencies":["font.ab"]}]}
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Parses JSON into a name-keyed dictionary plus a list that keeps the file's order. Unknown
    /// names give an empty hash or empty arrays. GetAllDependencies walks the dependencies
    /// depth-first with a stack and skips the bundle itself and any repeats.
    /// </summary>
    public class AssetBundleManifest : Object
    {
        private class BundleEntry
        {
            public Hash128 Hash;

            public string[] Dependencies = new string[0];
        }

        private readonly Dictionary<string, BundleEntry> _bundles = new Dictionary<string, BundleEntry>();

        private readonly List<string> _order = new List<string>();

        internal static AssetBundleManifest FromJson(string json)
        {
            var manifest = new AssetBundleManifest { name = "AssetBundleManifest" };
            using (var doc = JsonDocument.Parse(json))
            {
                if (doc.RootElement.TryGetProperty("bundles", out var bundles))
                {
                    foreach (var b in bundles.EnumerateArray())
                    {
                        var entry = new BundleEntry();
                        var bundleName = b.GetProperty("name").GetString();
                        if (b.TryGetProperty("hash", out var hash))
                        {
                            entry.Hash = Hash128.Parse(hash.GetString());
                        }

                        if (b.TryGetProperty("dependencies", out var deps))
                        {
                            var list = new List<string>();
                            foreach (var d in deps.EnumerateArray())
                            {
                                list.Add(d.GetString());
                            }

                            entry.Dependencies = list.ToArray();
                        }

                        manifest._bundles[bundleName] = entry;
                        manifest._order.Add(bundleName);
                    }
                }
            }

            return manifest;
        }

        public string[] GetAllAssetBundles() => _order.ToArray();

        public Hash128 GetAssetBundleHash(string assetBundleName) =>
            _bundles.TryGetValue(assetBundleName, out var entry) ? entry.Hash : new Hash128();

        public string[] GetDirectDependencies(string assetBundleName) =>
            _bundles.TryGetValue(assetBundleName, out var entry) ? (string[])entry.Dependencies.Clone() : new string[0];

        /// <summary>Dependencies of the bundle and of its dependencies, each once.</summary>
        public string[] GetAllDependencies(string assetBundleName)
        {
            var result = new List<string>();
            var pending = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (pending.Count > 0)
            {
                var dep = pending.Pop();
                if (dep == assetBundleName || result.Contains(dep))
                {
                    continue;
                }

                result.Add(dep);
                foreach (var next in GetDirectDependencies(dep))
                {
                    pending.Push(next);
                }
            }

            return result.ToArray();
        }
    }
}
