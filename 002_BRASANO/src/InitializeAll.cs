/*
 * Builds persistent game systems at startup from MonoBehaviour classes marked with
 * InitializeOnLoadedAttribute. Init scans the attribute's own assembly and orders the marked types
 * by Priority. It adds each type as a component on its own child of one root object that survives
 * scene loads. Release destroys that root, and all children go with it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class InitializeOnLoadedAttribute : Attribute
{
    /// <summary>
    /// Setter only: true switches on all three flags, while false leaves them as they are.
    /// </summary>
    public bool AllOn { set
        {
            if (value)
            {
                GameCityOn = true;
                GameEntryOn = true;
                GameMapOn = true;
            }
        } }

    public bool GameCityOn { get; set; }
    
    public bool GameEntryOn { get; set; }
    
    public bool GameMapOn { get; set; } 

    //数据越小越先被执行
    public int Priority { get; set; }

    public string Path { get; set; }

    public InitializeOnLoadedAttribute(ClientSystemInitOrder priority)
    {
        // With this constructor every attribute starts with all three flags on.
        AllOn = true;
        Priority = (int) priority;
    }
}

public class InitializeAll
{
    private static GameObject _instance;

    public static void Init()
    {
        // Keyed by Priority, so Values come back in ascending order; two marked types with the
        // same Priority make Add throw an ArgumentException.
        SortedList<int, Type> list = new SortedList<int, Type>();

        //获取所有InitializeOnLoadedAttribute标记的类
        foreach (Type type in typeof(InitializeOnLoadedAttribute).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(MonoBehaviour)))
            {
                InitializeOnLoadedAttribute attr = type.GetCustomAttribute<InitializeOnLoadedAttribute>();
                if (attr != null)
                {
                    list.Add(attr.Priority, type);
                }
            }
        }

        // With no marked types no root is made and _instance stays null, so Release then does
        // nothing.
        if (list.Count > 0)
        {
            GameObject system = new GameObject("InitializeOnLoadedSystem");
            _instance = system;
            GameObject.DontDestroyOnLoad(system);
            foreach (Type type in list.Values)
            {
                CreateFromScript(system, type);
                CommonUtility.Debug.Log($"init name={type.Name}");
            }
        }
    }

    static void CreateFromPrefab(GameObject root, GameObject prefab, Type t)
    {
        GameObject system = GameObject.Instantiate(prefab, root.transform);
        system.name = t.Name;
    }

    static void CreateFromScript(GameObject root, Type t)
    {
        // Each system gets its own child object named after its type, parented under the shared
        // root.
        GameObject system = new GameObject(t.Name);
        system.transform.SetParent(root.transform);
        system.AddComponent(t);
    }
    
    

    public static void Release()
    {
        if (_instance != null)
        {
            GameObject.Destroy(_instance);
        }
    }
}
