/*
 * Maps string keys to Unity objects for lookup by name. The serialized data list is the source.
 * The dictionary is rebuilt from it after each deserialization, so Get and GetObject see only the
 * entries present at that point.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

[Serializable]
public class ReferenceCollectorData
{
    public string key;
    public UnityEngine.Object gameObject;
}

public class ReferenceCollectorDataComparer : IComparer<ReferenceCollectorData>
{
    public int Compare(ReferenceCollectorData x, ReferenceCollectorData y)
    {
        return String.Compare(x.key, y.key, StringComparison.Ordinal);
    }
}

public class ReferenceCollector : MonoBehaviour, ISerializationCallbackReceiver
{
    public List<ReferenceCollectorData> data = new List<ReferenceCollectorData>();
    private readonly Dictionary<string, UnityEngine.Object> dict = new Dictionary<string, UnityEngine.Object>();

    /// <summary>
    /// Returns null both for a missing key and for an object that is not a T.
    /// </summary>
    public T Get<T>(string key) where T : class
    {
        UnityEngine.Object gameObject;
        if (!dict.TryGetValue(key, out gameObject))
        {
            return null;
        }

        return gameObject as T;
    }

    public UnityEngine.Object GetObject(string key)
    {
        UnityEngine.Object gameObject;
        if (!dict.TryGetValue(key, out gameObject))
        {
            return null;
        }

        return gameObject;
    }

    public void OnBeforeSerialize()
    {

    }



    public void OnAfterDeserialize()
    {
        dict.Clear();
        foreach (ReferenceCollectorData collectorData in data)
        {
            // On duplicate keys the first entry in list order wins, and later ones are ignored.
            if (!dict.ContainsKey(collectorData.key))
                dict.Add(collectorData.key, collectorData.gameObject);
        }
    }
}
