// Stand-in for UnityEngine.Resources (Unity engine): loads assets from the files under the "Resources" folders of
// <project root>/Assets (Application.dataPath; Assets/Resources first). A path is given without extension, as in Unity.
//
// Extension point: Resources.Loaders. Each loader is asked first, in order: (path, type) -> Object or null.
// Other parts of the stand-in add theirs there (e.g. building a GameObject from a prefab description, a Sprite
// from an image). The first non-null answer wins; results are cached per (path, type) until UnloadAsset.
// Helpers for loaders: Resources.FindFile(path, extensions...) finds the file, Resources.PopulateFromJson fills
// an object's fields from JSON.
//
// Built in:
//  - TextAsset (or Object): a file <path>.txt/.bytes/.json/.xml/.csv/.html/.htm/.yaml/.fnt/.lua becomes a TextAsset.
//  - a ScriptableObject type T: <path>.json or <path>.asset holding JSON, e.g. {"speed": 2.5, "names": ["a","b"],
//    "icon": "Icons/sword", "inner": {"x": 1}} is put into ScriptableObject.CreateInstance<T>(): each JSON member
//    sets the field of that name (public or private, also a [FormerlySerializedAs] name or an auto-property's name);
//    nested objects fill [Serializable] classes/structs, arrays fill arrays/List<T>/Dictionary<string,T>, enums take
//    a name or a number, and a string given for a UnityEngine.Object field is loaded with Resources.Load(string, fieldType).
//    Loading as Object/ScriptableObject needs a "$type": "Namespace.ClassName" member to know the class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class Resources
    {
        public delegate Object Loader(string path, Type type);

        // Asked before the built-in loading, in order; the first non-null result is used.
        public static readonly List<Loader> Loaders = new List<Loader>();

        static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt", ".lua" };
        static readonly Dictionary<(string, Type), Object> s_Cache = new Dictionary<(string, Type), Object>();
        static List<string> s_Roots;

        // The "Resources" folders under Assets, Assets/Resources first.
        public static IReadOnlyList<string> Roots
        {
            get
            {
                if (s_Roots != null) return s_Roots;
                var roots = new List<string>();
                string assets = Application.dataPath;
                string main = Path.Combine(assets, "Resources");
                if (Directory.Exists(main)) roots.Add(main);
                if (Directory.Exists(assets))
                {
                    foreach (string d in Directory.EnumerateDirectories(assets, "Resources", SearchOption.AllDirectories))
                        if (!roots.Contains(d)) roots.Add(d);
                }
                return s_Roots = roots;
            }
        }

        // Finds <Resources folder>/<path>.<ext> for one of the extensions (any extension if none given); null if none.
        public static string FindFile(string path, params string[] extensions)
        {
            if (string.IsNullOrEmpty(path)) return null;
            path = path.Replace('\\', '/').TrimStart('/');
            foreach (string root in Roots)
            {
                string full = Path.Combine(root, path);
                string dir = Path.GetDirectoryName(full);
                string leaf = Path.GetFileName(full);
                if (!Directory.Exists(dir)) continue;
                if (extensions != null && extensions.Length > 0)
                {
                    foreach (string ext in extensions)
                        if (File.Exists(full + ext)) return full + ext;
                }
                else
                {
                    foreach (string f in Directory.EnumerateFiles(dir, leaf + ".*"))
                        if (Path.GetFileNameWithoutExtension(f) == leaf && !f.EndsWith(".meta")) return f;
                }
            }
            return null;
        }

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue((path, type), out Object cached) && cached != null) return cached;
            }
            Object result = null;
            foreach (Loader loader in Loaders.ToArray())
            {
                try { result = loader(path, type); }
                catch (Exception e) { Debug.LogException(e); }
                if (result != null) break;
            }
            // Only TextAsset and ScriptableObject files are read here. Other asset types, such as
            // textures or audio, come back null unless a Loader returns them, while Unity loads
            // them.
            if (result == null) result = LoadBuiltIn(path, type);
            if (result != null && !type.IsInstanceOfType(result)) result = null;
            if (result != null)
                lock (s_Cache) s_Cache[(path, type)] = result;
            return result;
        }

        static Object LoadBuiltIn(string path, Type type)
        {
            string leaf = Path.GetFileName(path);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                string file = FindFile(path, s_TextExtensions);
                if (file != null && (type == typeof(TextAsset) || !IsJsonAssetFile(file)))
                    return new TextAsset(File.ReadAllBytes(file), leaf);
            }
            if (typeof(ScriptableObject).IsAssignableFrom(type) || type == typeof(Object))
            {
                // Unity writes .asset files as YAML. Such a file fails JSON parsing here, is
                // logged by the catch below and yields null.
                string file = FindFile(path, ".json", ".asset");
                if (file != null)
                {
                    try
                    {
                        using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
                        {
                            Type soType = type;
                            if (doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty("$type", out JsonElement tn))
                            {
                                Type named = StandInEngine.FindTypeByName(tn.GetString());
                                if (named != null && type.IsAssignableFrom(named)) soType = named;
                            }
                            if (soType.IsAbstract || !typeof(ScriptableObject).IsAssignableFrom(soType))
                                return type == typeof(Object) ? new TextAsset(File.ReadAllBytes(file), leaf) : null;
                            ScriptableObject so = ScriptableObject.CreateUninitialized(soType);
                            so.name = leaf;
                            PopulateFromJson(so, doc.RootElement);
                            StandInEngine.ScriptableObjectReady(so);
                            return so;
                        }
                    }
                    catch (JsonException e)
                    {
                        Debug.LogError("Resources.Load: " + file + " is not valid JSON: " + e.Message);
                    }
                }
            }
            return null;
        }

        static bool IsJsonAssetFile(string file)
        {
            // a .json file that names its ScriptableObject class is loaded as that class when asked for Object
            if (!file.EndsWith(".json", StringComparison.OrdinalIgnoreCase)) return false;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                    return doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty("$type", out _);
            }
            catch (JsonException) { return false; }
        }

        // ---- JSON to fields ----

        public static void PopulateFromJson(object target, string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
                PopulateFromJson(target, doc.RootElement);
        }

        public static void PopulateFromJson(object target, JsonElement json)
        {
            if (json.ValueKind != JsonValueKind.Object) return;
            foreach (JsonProperty p in json.EnumerateObject())
            {
                if (p.Name == "$type") continue;
                FieldInfo f = FindField(target.GetType(), p.Name);
                if (f == null) continue;
                f.SetValue(target, FromJson(p.Value, f.FieldType));
            }
            (target as ISerializationCallbackReceiver)?.OnAfterDeserialize();
        }

        static FieldInfo FindField(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (int pass = 0; pass < 2; pass++)
                for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(flags))
                    {
                        StringComparison cmp = pass == 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                        if (string.Equals(f.Name, name, cmp) || string.Equals(f.Name, "<" + name + ">k__BackingField", cmp)) return f;
                        if (pass == 0)
                            foreach (Serialization.FormerlySerializedAsAttribute a in f.GetCustomAttributes<Serialization.FormerlySerializedAsAttribute>())
                                if (a.oldName == name) return f;
                    }
            return null;
        }

        static object FromJson(JsonElement e, Type t)
        {
            if (e.ValueKind == JsonValueKind.Null || e.ValueKind == JsonValueKind.Undefined)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            Type nullable = Nullable.GetUnderlyingType(t);
            if (nullable != null) t = nullable;
            if (t == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
            if (t == typeof(bool)) return e.ValueKind == JsonValueKind.String ? bool.Parse(e.GetString()) : e.GetBoolean();
            if (t.IsEnum)
            {
                if (e.ValueKind == JsonValueKind.String) return Enum.Parse(t, e.GetString(), true);
                return Enum.ToObject(t, e.GetInt64());
            }
            if (t.IsPrimitive || t == typeof(decimal))
            {
                if (e.ValueKind == JsonValueKind.String)
                    return Convert.ChangeType(e.GetString(), t, System.Globalization.CultureInfo.InvariantCulture);
                if (t == typeof(float) || t == typeof(double) || t == typeof(decimal))
                    return Convert.ChangeType(e.GetDouble(), t, System.Globalization.CultureInfo.InvariantCulture);
                if (t == typeof(ulong)) return e.GetUInt64();
                if (t == typeof(char)) return (char)e.GetInt32();
                return Convert.ChangeType(e.GetInt64(), t, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                if (e.ValueKind == JsonValueKind.String) return Load(e.GetString(), t);
                if (e.ValueKind == JsonValueKind.Object && typeof(ScriptableObject).IsAssignableFrom(t) && !t.IsAbstract)
                {
                    ScriptableObject so = ScriptableObject.CreateUninitialized(t);
                    PopulateFromJson(so, e);
                    StandInEngine.ScriptableObjectReady(so);
                    return so;
                }
                return null;
            }
            if (t.IsArray && e.ValueKind == JsonValueKind.Array)
            {
                Type et = t.GetElementType();
                var items = e.EnumerateArray().Select(x => FromJson(x, et)).ToList();
                Array a = Array.CreateInstance(et, items.Count);
                for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
                return a;
            }
            if (t.IsGenericType && e.ValueKind == JsonValueKind.Array && typeof(IList).IsAssignableFrom(t))
            {
                var list = (IList)Activator.CreateInstance(t);
                Type et = t.GetGenericArguments()[0];
                foreach (JsonElement x in e.EnumerateArray()) list.Add(FromJson(x, et));
                return list;
            }
            if (t.IsGenericType && e.ValueKind == JsonValueKind.Object && typeof(IDictionary).IsAssignableFrom(t))
            {
                var dict = (IDictionary)Activator.CreateInstance(t);
                Type[] args = t.GetGenericArguments();
                foreach (JsonProperty p in e.EnumerateObject())
                {
                    object key = args[0] == typeof(string) ? p.Name
                        : args[0].IsEnum ? Enum.Parse(args[0], p.Name, true)
                        : Convert.ChangeType(p.Name, args[0], System.Globalization.CultureInfo.InvariantCulture);
                    dict[key] = FromJson(p.Value, args[1]);
                }
                return dict;
            }
            if (e.ValueKind == JsonValueKind.Object && !t.IsAbstract && !t.IsInterface)
            {
                object obj = RuntimeHelpers.GetUninitializedObject(t);
                if (!t.IsValueType)
                    t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(obj, null);
                PopulateFromJson(obj, e);
                return obj;
            }
            return JsonSerializer.Deserialize(e.GetRawText(), t, new JsonSerializerOptions { IncludeFields = true });
        }

        // ---- the rest of the API ----

        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            var req = new ResourceRequest { m_Path = path, m_Type = type };
            req.Begin();
            return req;
        }

        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).Cast<T>().ToArray();
        /// <summary>
        /// When the path is not a folder, at most the one object that Load gives is returned. Unity
        /// returns every object stored in that asset, such as the sprites sliced from a texture.
        /// </summary>
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var results = new List<Object>();
            var seen = new HashSet<string>();
            path = (path ?? string.Empty).Replace('\\', '/').Trim('/');
            foreach (string root in Roots)
            {
                string dir = Path.Combine(root, path);
                if (!Directory.Exists(dir))
                {
                    // a single asset path
                    if (seen.Add(path))
                    {
                        Object one = Load(path, systemTypeInstance);
                        if (one != null) results.Add(one);
                    }
                    continue;
                }
                foreach (string f in Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
                {
                    if (f.EndsWith(".meta")) continue;
                    string rel = Path.GetRelativePath(root, f).Replace('\\', '/');
                    rel = rel.Substring(0, rel.Length - Path.GetExtension(rel).Length);
                    if (!seen.Add(rel)) continue;
                    Object o = Load(rel, systemTypeInstance);
                    if (o != null) results.Add(o);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Unity looks the path up among the engine's own built-in resources. Here it is an
        /// ordinary Resources.Load from the project's Resources folders, so a built-in name finds
        /// nothing unless such a file exists there.
        /// </summary>
        public static T GetBuiltinResource<T>(string path) where T : Object => Load<T>(path);
        public static Object GetBuiltinResource(Type type, string path) => Load(path, type);

        /// <summary>
        /// Unity returns every loaded object of the type, hidden ones and assets included. Here it
        /// is what StandInEngine.FindObjects gives plus only those assets still held in the Load
        /// cache.
        /// </summary>
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            var list = new List<Object>(StandInEngine.FindObjects(type, true));
            lock (s_Cache)
                foreach (Object o in s_Cache.Values)
                    if (o != null && type.IsInstanceOfType(o) && !list.Contains(o)) list.Add(o);
            return list.ToArray();
        }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object => FindObjectsOfTypeAll(typeof(T)).Cast<T>().ToArray();

        /// <summary>
        /// Unity unloads the asset from memory. Here only the cache entries pointing to it are
        /// dropped, so the object stays usable and the next Load of its path builds a new one.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            lock (s_Cache)
                foreach (var key in s_Cache.Where(kv => ReferenceEquals(kv.Value, assetToUnload)).Select(kv => kv.Key).ToList())
                    s_Cache.Remove(key);
        }

        /// <summary>
        /// Unity unloads every asset that nothing references. Here only cache entries whose object
        /// compares equal to null, such as destroyed ones, are removed, so every other loaded asset
        /// stays cached whether it is referenced or not.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            lock (s_Cache)
                foreach (var key in s_Cache.Where(kv => kv.Value == null).Select(kv => kv.Key).ToList())
                    s_Cache.Remove(key);
            var op = new AsyncOperation();
            op.Begin();
            return op;
        }
    }
}
