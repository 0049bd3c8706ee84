// Stand-in for UnityEngine.Caching (Unity engine): the asset bundle cache, kept on disk as
// <cache folder>/<bundle name>/<hash>/__data (the downloaded bundle file).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Keeps an ordered list of cache folders. On first use it adds one folder under
    /// Application.temporaryCachePath, which serves as both the default cache and the write target.
    /// FindCached returns the first cache in list order that holds the version. Clearing by
    /// expiration deletes each version folder whose data file is missing or was last accessed at or
    /// before now minus the given seconds. An expiration of 0 therefore clears every version.
    /// </summary>
    public static class Caching
    {
        private const string DATA_FILE = "__data";

        private static readonly List<Cache> s_Caches = new List<Cache>();

        private static Cache s_CurrentCacheForWriting;

        private static void EnsureDefault()
        {
            if (s_Caches.Count > 0)
            {
                return;
            }

            string path = Path.Combine(Application.temporaryCachePath, "UnityCache");
            Directory.CreateDirectory(path);
            var cache = new Cache { m_Path = path };
            s_Caches.Add(cache);
            s_CurrentCacheForWriting = cache;
        }

        public static bool ready
        {
            get
            {
                EnsureDefault();
                return true;
            }
        }

        public static int cacheCount
        {
            get
            {
                EnsureDefault();
                return s_Caches.Count;
            }
        }

        public static Cache defaultCache
        {
            get
            {
                EnsureDefault();
                return s_Caches[0];
            }
        }

        public static Cache currentCacheForWriting
        {
            get
            {
                EnsureDefault();
                return s_CurrentCacheForWriting;
            }
            set
            {
                EnsureDefault();
                if (!value.valid)
                {
                    throw new ArgumentException("Cannot write to an invalid cache.");
                }

                s_CurrentCacheForWriting = value;
            }
        }

        /// <summary>A folder under Application.streamingAssetsPath is a read-only cache shipped inside the
        /// player and need not exist as a folder; any other folder must exist, otherwise the cache returned is invalid.</summary>
        public static Cache AddCache(string cachePath)
        {
            EnsureDefault();
            bool readOnly = cachePath != null && cachePath.Replace('\\', '/').StartsWith(Application.streamingAssetsPath, StringComparison.Ordinal);
            if (string.IsNullOrEmpty(cachePath) || !readOnly && !Directory.Exists(cachePath))
            {
                Debug.LogError("Cache path '" + cachePath + "' doesn't exist.");
                return new Cache();
            }

            var full = Path.GetFullPath(cachePath);
            foreach (var c in s_Caches)
            {
                if (string.Equals(c.m_Path, full, StringComparison.Ordinal))
                {
                    return c;
                }
            }

            var cache = new Cache { m_Path = full, m_ReadOnly = readOnly };
            s_Caches.Add(cache);
            return cache;
        }

        public static Cache GetCacheAt(int cacheIndex)
        {
            EnsureDefault();
            return s_Caches[cacheIndex];
        }

        public static Cache GetCacheByPath(string cachePath)
        {
            EnsureDefault();
            var full = Path.GetFullPath(cachePath);
            foreach (var c in s_Caches)
            {
                if (string.Equals(c.m_Path, full, StringComparison.Ordinal))
                {
                    return c;
                }
            }

            return new Cache();
        }

        public static bool RemoveCache(Cache cache)
        {
            EnsureDefault();
            if (cache == s_Caches[0] || cache == s_CurrentCacheForWriting)
            {
                return false;
            }

            return s_Caches.Remove(cache);
        }

        public static void MoveCacheBefore(Cache src, Cache dst)
        {
            EnsureDefault();
            if (!src.valid || !dst.valid || src == dst)
            {
                return;
            }

            s_Caches.Remove(src);
            s_Caches.Insert(s_Caches.IndexOf(dst), src);
        }

        public static void MoveCacheAfter(Cache src, Cache dst)
        {
            EnsureDefault();
            if (!src.valid || !dst.valid || src == dst)
            {
                return;
            }

            s_Caches.Remove(src);
            s_Caches.Insert(s_Caches.IndexOf(dst) + 1, src);
        }

        internal static int IndexOf(Cache cache)
        {
            EnsureDefault();
            return s_Caches.IndexOf(cache);
        }

        public static bool IsVersionCached(CachedAssetBundle cachedBundle) => FindCached(cachedBundle) != null;

        public static bool IsVersionCached(string url, Hash128 hash) => IsVersionCached(new CachedAssetBundle(BundleNameOf(url), hash));

        public static bool ClearCachedVersion(string assetBundleName, Hash128 hash)
        {
            EnsureDefault();
            var cleared = false;
            foreach (var c in s_Caches)
            {
                var dir = Path.Combine(c.m_Path, assetBundleName, hash.ToString());
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                    cleared = true;
                }
            }

            return cleared;
        }

        public static bool ClearAllCachedVersions(string assetBundleName)
        {
            EnsureDefault();
            var cleared = false;
            foreach (var c in s_Caches)
            {
                var dir = Path.Combine(c.m_Path, assetBundleName);
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                    cleared = true;
                }
            }

            return cleared;
        }

        public static bool ClearOtherCachedVersions(string assetBundleName, Hash128 hash)
        {
            EnsureDefault();
            var keep = hash.ToString();
            foreach (var c in s_Caches)
            {
                var dir = Path.Combine(c.m_Path, assetBundleName);
                if (!Directory.Exists(dir))
                {
                    continue;
                }

                foreach (var version in Directory.GetDirectories(dir))
                {
                    if (Path.GetFileName(version) != keep)
                    {
                        Directory.Delete(version, true);
                    }
                }
            }

            return true;
        }

        public static bool ClearCache() => ClearCache(0);

        /// <summary>Removes from every cache the versions not used for the given seconds.</summary>
        public static bool ClearCache(int expiration)
        {
            EnsureDefault();
            var all = true;
            foreach (var c in s_Caches)
            {
                all &= ClearFolder(c.m_Path, expiration);
            }

            return all;
        }

        internal static bool ClearFolder(string cachePath, int expiration)
        {
            if (!Directory.Exists(cachePath))
            {
                return false;
            }

            var limit = DateTime.UtcNow.AddSeconds(-expiration);
            foreach (var bundleDir in Directory.GetDirectories(cachePath))
            {
                foreach (var version in Directory.GetDirectories(bundleDir))
                {
                    var data = Path.Combine(version, DATA_FILE);
                    if (!File.Exists(data) || File.GetLastAccessTimeUtc(data) <= limit)
                    {
                        Directory.Delete(version, true);
                    }
                }
            }

            return true;
        }

        /// <summary>The cached file of this bundle version, searched in cache order; null when not cached.</summary>
        internal static string FindCached(CachedAssetBundle cachedBundle)
        {
            EnsureDefault();
            if (string.IsNullOrEmpty(cachedBundle.name))
            {
                return null;
            }

            foreach (var c in s_Caches)
            {
                var data = Path.Combine(c.m_Path, cachedBundle.name, cachedBundle.hash.ToString(), DATA_FILE);
                if (File.Exists(data))
                {
                    return data;
                }
            }

            return null;
        }

        /// <summary>Puts a downloaded bundle into the cache for writing (used by UnityWebRequestAssetBundle).</summary>
        internal static void Store(CachedAssetBundle cachedBundle, byte[] bundleData)
        {
            var dir = Path.Combine(currentCacheForWriting.m_Path, cachedBundle.name, cachedBundle.hash.ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, DATA_FILE), bundleData);
        }

        internal static string BundleNameOf(string url)
        {
            var query = url.IndexOf('?');
            if (query >= 0)
            {
                url = url.Substring(0, query);
            }

            return url.Substring(url.LastIndexOf('/') + 1);
        }
    }
}
