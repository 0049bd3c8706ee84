using LitJson;

/// <summary>
/// The SDK layer asks a JsonData object whether it holds a key through Contains (also where it
/// names the type LitJson.JsonData without importing the namespace); the LitJson package names
/// that ContainsKey.
/// </summary>
public static class JsonDataExtensions
{
    public static bool Contains(this JsonData data, string key)
    {
        return data.ContainsKey(key);
    }
}
