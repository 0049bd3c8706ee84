// Stand-in for UnityEngine.JsonUtility: JSON of what Unity serializes, the public fields and the
// [SerializeField] private ones (no properties, nothing [NonSerialized]); a field holding an
// engine Object is written as its instance id and not read back.
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions
        {
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { SerializedFieldsOnly } }
        };

        public static string ToJson(object obj)
        {
            if (obj == null)
                return string.Empty;
            return JsonSerializer.Serialize(obj, obj.GetType(), s_Options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, s_Options);
        }

        static void SerializedFieldsOnly(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object)
                return;
            info.Properties.Clear();
            for (Type t = info.Type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly)
                        continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                        continue;
                    // A field of a custom class type is written whether or not that type is marked
                    // [Serializable], where Unity skips it unless it is.
                    FieldInfo field = f;
                    JsonPropertyInfo p;
                    if (typeof(Object).IsAssignableFrom(field.FieldType))
                    {
                        p = info.CreateJsonPropertyInfo(typeof(int), field.Name);
                        p.Get = o => field.GetValue(o) is Object uo && uo != null ? uo.GetInstanceID() : 0;
                    }
                    else
                    {
                        p = info.CreateJsonPropertyInfo(field.FieldType, field.Name);
                        p.Get = field.GetValue;
                        p.Set = field.SetValue;
                    }
                    info.Properties.Add(p);
                }
            }
        }
    }
}
