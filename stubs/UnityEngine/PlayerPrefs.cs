// Stand-in for UnityEngine.PlayerPrefs (Unity engine): values kept in memory and saved as JSON to
// <persistentDataPath>/PlayerPrefs.json: {"ints":{"key":1},"floats":{"key":0.5},"strings":{"key":"text"}}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
        public PlayerPrefsException(string error) : base(error) { }
    }

    public class PlayerPrefs
    {
        sealed class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static readonly object s_Lock = new object();
        static Store s_Store;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Store Data
        {
            get
            {
                if (s_Store != null) return s_Store;
                try
                {
                    if (File.Exists(FilePath)) s_Store = JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath));
                }
                catch (Exception e)
                {
                    Debug.LogWarning("PlayerPrefs: could not read " + FilePath + ": " + e.Message);
                }
                return s_Store ??= new Store();
            }
        }

        static void RemoveKey(Store d, string key)
        {
            d.ints.Remove(key);
            d.floats.Remove(key);
            d.strings.Remove(key);
        }

        public static void SetInt(string key, int value)
        {
            lock (s_Lock) { Store d = Data; RemoveKey(d, key); d.ints[key] = value; }
        }
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue)
        {
            lock (s_Lock) return Data.ints.TryGetValue(key, out int v) ? v : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            lock (s_Lock) { Store d = Data; RemoveKey(d, key); d.floats[key] = value; }
        }
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue)
        {
            lock (s_Lock) return Data.floats.TryGetValue(key, out float v) ? v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            lock (s_Lock) { Store d = Data; RemoveKey(d, key); d.strings[key] = value ?? string.Empty; }
        }
        public static string GetString(string key) => GetString(key, string.Empty);
        public static string GetString(string key, string defaultValue)
        {
            lock (s_Lock) return Data.strings.TryGetValue(key, out string v) ? v : defaultValue;
        }

        public static bool HasKey(string key)
        {
            lock (s_Lock)
            {
                Store d = Data;
                return d.ints.ContainsKey(key) || d.floats.ContainsKey(key) || d.strings.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock) RemoveKey(Data, key);
        }

        public static void DeleteAll()
        {
            lock (s_Lock) s_Store = new Store();
        }

        /// <summary>
        /// Only this call writes the file. Unity also writes its preferences to disk when the
        /// application quits, which this stub never does on its own.
        /// </summary>
        public static void Save()
        {
            lock (s_Lock)
            {
                if (s_Store == null) return;
                try
                {
                    File.WriteAllText(FilePath, JsonSerializer.Serialize(s_Store));
                }
                catch (Exception e)
                {
                    Debug.LogWarning("PlayerPrefs: could not write " + FilePath + ": " + e.Message);
                }
            }
        }
    }
}
