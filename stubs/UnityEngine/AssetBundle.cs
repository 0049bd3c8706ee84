// Stand-in for UnityEngine.AssetBundle (Unity engine). A bundle here is a zip file whose entries are
// the asset files under their project paths (e.g. "Assets/Res/Form/hero.bytes"); an asset is read
// from its entry the same way Resources reads a file under Assets/ (text and .bytes as TextAsset,
// ScriptableObjects as JSON, prefabs as PrefabLoader descriptions). A manifest bundle holds an
// entry "AssetBundleManifest" (JSON, see AssetBundleManifest).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();

        private readonly Dictionary<string, byte[]> _entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        private readonly Dictionary<string, Object> _loadedAssets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        private AssetBundle()
        {
        }

        public bool isStreamedSceneAssetBundle
        {
            get
            {
                foreach (var key in _entries.Keys)
                {
                    if (key.EndsWith(".unity", StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public static AssetBundle LoadFromMemory(byte[] binary) => LoadFromMemory(binary, 0);

        /// <summary>Returns null when the data is not a bundle (not a zip archive).</summary>
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc)
        {
            // The crc argument is ignored here; Unity checks it and fails the load on a mismatch.
            // Data that is not a zip logs an error and gives null.
            if (binary == null || binary.Length == 0)
            {
                return null;
            }

            var bundle = new AssetBundle();
            try
            {
                using (var archive = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                {
                    foreach (var entry in archive.Entries)
                    {
                        if (entry.FullName.EndsWith("/"))
                        {
                            continue;
                        }

                        using (var s = entry.Open())
                        using (var ms = new MemoryStream())
                        {
                            s.CopyTo(ms);
                            bundle._entries[entry.FullName.Replace('\\', '/')] = ms.ToArray();
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'.");
                return null;
            }

            // Nothing stops the same data being loaded twice, whereas Unity logs an error and
            // returns null for a second copy of a bundle that is already loaded.
            s_Loaded.Add(bundle);
            return bundle;
        }

        public static AssetBundle LoadFromFile(string path) => LoadFromFile(path, 0);

        public static AssetBundle LoadFromFile(string path, uint crc)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }

            var bundle = LoadFromMemory(File.ReadAllBytes(path), crc);
            if (bundle != null)
            {
                bundle.name = Path.GetFileName(path);
            }

            return bundle;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => LoadFromFileAsync(path, 0);

        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) =>
            AssetBundleCreateRequest.Start(() => LoadFromFile(path, crc));

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) => LoadFromMemoryAsync(binary, 0);

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc) =>
            AssetBundleCreateRequest.Start(() => LoadFromMemory(binary, crc));

        public static AssetBundle[] GetAllLoadedAssetBundles() => s_Loaded.ToArray();

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (var bundle in s_Loaded.ToArray())
            {
                bundle.Unload(unloadAllObjects);
            }
        }

        /// <summary>The bundle's first asset (the main asset of old single-asset bundles).</summary>
        public Object mainAsset
        {
            get
            {
                foreach (var key in _entries.Keys)
                {
                    if (!key.EndsWith(".unity", StringComparison.OrdinalIgnoreCase))
                    {
                        return LoadAsset(key, typeof(Object));
                    }
                }

                return null;
            }
        }

        public bool Contains(string name) => FindEntry(name) != null;

        /// <summary>Asset paths in lower case, as Unity reports them.</summary>
        public string[] GetAllAssetNames()
        {
            var names = new List<string>();
            foreach (var key in _entries.Keys)
            {
                if (!key.EndsWith(".unity", StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(key.ToLowerInvariant());
                }
            }

            return names.ToArray();
        }

        public string[] GetAllScenePaths()
        {
            var names = new List<string>();
            foreach (var key in _entries.Keys)
            {
                if (key.EndsWith(".unity", StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(key);
                }
            }

            return names.ToArray();
        }

        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));

        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;

        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed)
            {
                return null;
            }

            var key = FindEntry(name);
            if (key == null)
            {
                return null;
            }

            // An asset cached under a type that does not fit the request is read again from the
            // bytes and replaces the cached one, so loads of one entry under different types give
            // different objects.
            if (!_loadedAssets.TryGetValue(key, out var asset) || asset == null || !type.IsInstanceOfType(asset))
            {
                asset = ReadAsset(key, _entries[key], type);
                if (asset != null)
                {
                    _loadedAssets[key] = asset;
                }
            }

            return asset != null && type.IsInstanceOfType(asset) ? asset : null;
        }

        public AssetBundleRequest LoadAssetAsync(string name) => LoadAssetAsync(name, typeof(Object));

        public AssetBundleRequest LoadAssetAsync<T>(string name) => LoadAssetAsync(name, typeof(T));

        public AssetBundleRequest LoadAssetAsync(string name, Type type) =>
            AssetBundleRequest.Start(() => new[] { LoadAsset(name, type) });

        public Object[] LoadAllAssets() => LoadAllAssets(typeof(Object));

        public T[] LoadAllAssets<T>() where T : Object
        {
            var all = LoadAllAssets(typeof(T));
            var result = new T[all.Length];
            for (int i = 0; i < all.Length; i++)
            {
                result[i] = (T)all[i];
            }

            return result;
        }

        public Object[] LoadAllAssets(Type type)
        {
            var result = new List<Object>();
            foreach (var key in new List<string>(_entries.Keys))
            {
                if (key.EndsWith(".unity", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                var asset = LoadAsset(key, type);
                if (asset != null)
                {
                    result.Add(asset);
                }
            }

            return result.ToArray();
        }

        public AssetBundleRequest LoadAllAssetsAsync() => LoadAllAssetsAsync(typeof(Object));

        public AssetBundleRequest LoadAllAssetsAsync<T>() => LoadAllAssetsAsync(typeof(T));

        public AssetBundleRequest LoadAllAssetsAsync(Type type) => AssetBundleRequest.Start(() => LoadAllAssets(type));

        /// <summary>
        /// unloadAllLoadedObjects destroys the assets read from this bundle; otherwise they stay.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (var asset in _loadedAssets.Values)
                {
                    if (asset != null)
                    {
                        DestroyImmediate(asset, true);
                    }
                }
            }

            _loadedAssets.Clear();
            _entries.Clear();
            s_Loaded.Remove(this);
            m_Destroyed = true;
        }

        internal byte[] GetEntry(string name)
        {
            var key = FindEntry(name);
            return key == null ? null : _entries[key];
        }

        /// <summary>A full path (any case), or a file name with or without extension.</summary>
        private string FindEntry(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            name = name.Replace('\\', '/');
            if (_entries.ContainsKey(name))
            {
                return name;
            }

            foreach (var key in _entries.Keys)
            {
                var file = key.Substring(key.LastIndexOf('/') + 1);
                if (string.Equals(file, name, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                {
                    return key;
                }
            }

            return null;
        }

        private static Object ReadAsset(string path, byte[] data, Type type)
        {
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
            {
                data = data.AsSpan(3).ToArray();
            }

            // The reading order decides what an entry becomes: the manifest first, then each
            // registered Reader, then a prefab description, then a ScriptableObject when the type
            // asks for one or untyped JSON names a $type, and last a TextAsset; a type that none
            // of these fit gives null.
            if (type == typeof(AssetBundleManifest) || path.EndsWith("AssetBundleManifest", StringComparison.Ordinal))
            {
                return AssetBundleManifest.FromJson(System.Text.Encoding.UTF8.GetString(data));
            }

            foreach (var reader in Readers.ToArray())
            {
                var asset = reader(path, data, type);
                if (asset != null)
                {
                    return asset;
                }
            }

            var leaf = Path.GetFileNameWithoutExtension(path);
            // With a Component type the prefab is built and that component of its root is
            // returned.
            if (PrefabLoader.IsPrefabFile(path) &&
                (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)))
            {
                var go = PrefabLoader.FromJson(System.Text.Encoding.UTF8.GetString(data), leaf);
                return go == null || !typeof(Component).IsAssignableFrom(type) ? go : go.GetComponent(type);
            }

            var isJson = LooksLikeJson(data);
            if (typeof(ScriptableObject).IsAssignableFrom(type) || (type == typeof(Object) && isJson && HasTypeName(data)))
            {
                return ReadScriptableObject(leaf, data, type);
            }

            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                return new TextAsset(data, leaf);
            }

            return null;
        }

        /// <summary>
        /// Asked first, in order, to turn a bundle entry (path, bytes, asked type) into an asset, as
        /// Resources.Loaders do for files; other parts of the stand-in add theirs (prefabs, sprites).
        /// </summary>
        internal delegate Object Reader(string path, byte[] data, Type type);

        internal static readonly List<Reader> Readers = new List<Reader>();

        /// <summary>A ScriptableObject kept as JSON, read as Resources reads an .asset file.</summary>
        private static Object ReadScriptableObject(string leaf, byte[] data, Type type)
        {
            using (var doc = System.Text.Json.JsonDocument.Parse(data, new System.Text.Json.JsonDocumentOptions
                   { CommentHandling = System.Text.Json.JsonCommentHandling.Skip, AllowTrailingCommas = true }))
            {
                // The $type name only narrows the type when it names a subclass of the one asked
                // for; otherwise the asked type is used, and an abstract or non-ScriptableObject
                // result gives null.
                var soType = type;
                if (doc.RootElement.TryGetProperty("$type", out var typeName))
                {
                    var named = StandInEngine.FindTypeByName(typeName.GetString());
                    if (named != null && type.IsAssignableFrom(named))
                    {
                        soType = named;
                    }
                }

                if (soType.IsAbstract || !typeof(ScriptableObject).IsAssignableFrom(soType))
                {
                    return null;
                }

                var so = ScriptableObject.CreateUninitialized(soType);
                so.name = leaf;
                Resources.PopulateFromJson(so, doc.RootElement);
                StandInEngine.ScriptableObjectReady(so);
                return so;
            }
        }

        private static bool LooksLikeJson(byte[] data)
        {
            foreach (var b in data)
            {
                if (b == ' ' || b == '\t' || b == '\r' || b == '\n')
                {
                    continue;
                }

                return b == '{';
            }

            return false;
        }

        private static bool HasTypeName(byte[] data)
        {
            try
            {
                using (var doc = System.Text.Json.JsonDocument.Parse(data))
                {
                    return doc.RootElement.ValueKind == System.Text.Json.JsonValueKind.Object && doc.RootElement.TryGetProperty("$type", out _);
                }
            }
            catch (System.Text.Json.JsonException)
            {
                return false;
            }
        }
    }
}
