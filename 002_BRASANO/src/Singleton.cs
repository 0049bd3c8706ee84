using System.Reflection;
using UnityEngine;

/// <summary>
/// One instance of T, made on first use under the shared "Singleton Use" object. A type marked
/// [SingletonInit(path)] is made from that prefab, which SingletonBase.PreloadAsset loads at
/// AllInitDone; any other type gets a new GameObject. OnInit runs once the instance exists.
/// </summary>
public abstract class Singleton<T> : SingletonBase where T : Singleton<T>
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = Create();
                _instance.OnInit();
            }

            return _instance;
        }
    }

    private static T Create()
    {
        var found = FindObjectOfType<T>();
        if (found != null)
        {
            return found;
        }

        GameObject go = null;
        var attr = typeof(T).GetCustomAttribute<SingletonInitAttribute>();
        if (attr != null)
        {
            var prefab = PrefabLoaderAdapt.GetGameobject(attr.Path);
            if (prefab != null)
            {
                go = Instantiate(prefab, UseRootGameObject.transform);
            }
        }

        if (go == null)
        {
            go = new GameObject(typeof(T).Name);
            go.transform.SetParent(UseRootGameObject.transform);
        }

        go.name = typeof(T).Name;
        var instance = go.GetComponent<T>();
        return instance != null ? instance : go.AddComponent<T>();
    }

    protected virtual void OnInit()
    {
    }

    protected virtual void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }
}
