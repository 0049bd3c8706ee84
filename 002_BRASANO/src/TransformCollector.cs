/*
 * Registry that maps int keys to Transforms. AddTransform stores an entry, and GetTransform finds
 * it by a linear search over the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UIFramework;

/// <summary>
/// Serializable so Unity can serialize the collector's SerializeField list.
/// </summary>
[System.Serializable]
public class KeyAndTransform
{
    //CustomUI INSTANCE Key
    public int Key;

    //CustomUI Transform
    public Transform Transform;

    public KeyAndTransform(int key, Transform transform)
    {
        Key = key;
        Transform = transform;
    }
}

public class TransformCollector : ISubClientSystem
{
    private static TransformCollector _instance;

    [SerializeField]
    private List<KeyAndTransform> _keyAndTransforms;


    protected override void DoSystemInit(object initData)
    {
        _instance = this;
        _keyAndTransforms = new List<KeyAndTransform>();
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    public static void AddTransform(int key, Transform transform)
    {
        // The first registration for a key wins; a later add with the same key is ignored, not
        // replaced.
        if (_instance._keyAndTransforms.Find(kt => kt.Key == key) == null)
        {
            _instance._keyAndTransforms.Add(new KeyAndTransform(key, transform));
        }
    }

    public static Transform GetTransform(int key)
    {
        KeyAndTransform keyAndTransform = _instance._keyAndTransforms.Find(kt => kt.Key == key);
        // Null when no entry has the key.
        return keyAndTransform == null ? null : keyAndTransform.Transform;
    }
}
