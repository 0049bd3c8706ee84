/*
 * Extension helpers for Unity objects. They resolve an object to its GameObject, list that
 * GameObject's components, compare the component types of two objects, and build a hierarchy path
 * from a GameObject or a Component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Object = UnityEngine.Object;

public static class UnityObjectExtension
{
    public static GameObject GetGameObject(this Object obj)
    {
        GameObject go = obj as GameObject;
        if (go != null)
        {
            return go;
        }

        Component comp = obj as Component;
        if (comp != null)
        {
            return comp.gameObject;
        }
        else
        {
            return null;
        }
    }

    public static List<Component> GetComponentList(this Object obj)
    {
        List<Component> result = new List<Component>();
        GameObject go = obj.GetGameObject();
        // An object that is neither a GameObject nor a Component gives an empty list, not null.
        if (go == null)
        {
            return result;
        }

        result = go.GetComponents(typeof(Component)).ToList();
        return result;
    }

    /// <summary>
    /// 是否有相同类型组件
    /// </summary>
    public static bool HasSameComponentTypes(this Object obj, Object compareObj)
    {
        List<Component> compList = obj.GetComponentList();
        List<Component> compareList = compareObj.GetComponentList();

        compList = compList.Distinct().ToList();
        compareList = compareList.Distinct().ToList();

        // The counts of distinct component instances must match first. For example, Transform plus
        // BoxCollider against Transform plus SphereCollider passes this check with two each, then
        // fails below.
        if (compareList.Count != compList.Count)
        {
            return false;
        }

        foreach (var comp in compareList)
        {
            // Each compared component's type must match some component in the first list by exact
            // runtime type.
            if (compList.Find((c) => c.GetType() == comp.GetType()) == null)
            {
                return false;
            }
        }

        return true;
    }

    public static string HierarchyPath(this Object obj, Transform root = null)
    {
        string result = string.Empty;
        // This is an exact type test, so anything that isn't precisely a GameObject is cast to
        // Component before its transform is read.
        if (obj.GetType() == typeof(GameObject))
        {
            result = (obj as GameObject).transform.HierarchyPath(root);
        }
        else
        {
            result = (obj as Component).transform.HierarchyPath(root);
        }

        return result;
    }
}
