// Stand-in for UnityEngine.Cache (Unity engine): one folder of the asset bundle cache.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// A cache is a folder path with a read-only flag. Equality compares paths ordinally, so the
    /// default value, which has no path, is the invalid cache.
    /// </summary>
    public struct Cache : IEquatable<Cache>
    {
        internal string m_Path;

        internal bool m_ReadOnly;

        public bool valid => !string.IsNullOrEmpty(m_Path);

        public bool ready => valid;

        public bool readOnly => m_ReadOnly;

        public string path => m_Path;

        public int index => Caching.IndexOf(this);

        public long spaceFree
        {
            get
            {
                if (!valid)
                {
                    return 0;
                }

                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(m_Path))).AvailableFreeSpace;
            }
        }

        public long maximumAvailableStorageSpace { get; set; }

        public int expirationDelay { get; set; }

        /// <summary>Removes the cached versions that have not been used for the given seconds.</summary>
        public bool ClearCache(int expiration) => valid && Caching.ClearFolder(m_Path, expiration);

        public bool ClearCache() => ClearCache(0);

        public bool Equals(Cache other) => string.Equals(m_Path, other.m_Path, StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is Cache other && Equals(other);

        public override int GetHashCode() => m_Path == null ? 0 : m_Path.GetHashCode();

        public static bool operator ==(Cache a, Cache b) => a.Equals(b);

        public static bool operator !=(Cache a, Cache b) => !a.Equals(b);
    }
}
