/*
 * Adds helpers to GameObject, Component and Transform that return null when the object is null:
 * getting a component or adding it when absent, resetting a transform to identity, and finding a
 * named child's component. The GameObject lookups forward to the Transform versions in
 * TransformExtension. The Component overload of GetOrAddComponent forwards to the GameObject one,
 * so both follow the same get-or-add rule.
 */
using UnityEngine;
using System;
/// <summary> 
/// 改变GameObject的一些方法
/// </summary>
public static class GameObjectExtetion
{
    /// <summary>
    /// 获取或新建组件
    /// </summary>
    public static Component GetOrAddComponent(this GameObject obj, Type componentType)
    {
        if (obj == null)
            return null;
        Component com;
        // AddComponent runs only when no component of that type is found, so repeated calls return
        // the same instance instead of stacking duplicates.
        if (!obj.TryGetComponent(componentType, out com)) {
            return obj.AddComponent(componentType);
        }
        return com;
    }

    /// <summary>
    /// 获取或新建组件
    /// </summary>
    public static T GetOrAddComponent<T>(this GameObject obj) where T : Component
    {
        if (obj == null)
            return null;
        T com;
        if (!obj.TryGetComponent<T>(out com)) {
            return obj.AddComponent<T>();
        }
        return com;
    }

    /// <summary>
    /// 获取或新建组件
    /// </summary>
    public static T GetOrAddComponent<T>(this Component obj) where T : Component
    {
        if (obj == null)
            return null;
        return obj.gameObject.GetOrAddComponent<T>();
    }
    
    /// <summary>
    /// 重置座标
    /// </summary>
    public static void Reset(this GameObject obj)
    {
        if(null == obj)
            return;
        obj.transform.Reset();
    }
    /// <summary>
    /// 根据名字查找GameObject并获得Component
    /// </summary>
    public static T FindComponent<T>(this GameObject obj, string n) where T : Component
    {
        return obj.transform.FindComponent<T>(n);
    } 
    /// <summary>
    /// 根据名字查找GameObject并获得Component , 没找到会给个Error
    /// </summary>
    public static T FindComponentWithError<T>(this GameObject obj, string n = "") where T : Component
    {
        return obj.transform.FindComponentWithError<T>(n);
    }
    /// <summary>
    /// 重置座标
    /// </summary>
    public static void Reset(this Transform obj)
    {
        if(null == obj)
            return;
        // Local values, so the object sits at its parent's origin with the parent's orientation
        // and scale.
        obj.localPosition = Vector3.zero;
        obj.localScale = Vector3.one;
        obj.localRotation = Quaternion.identity;
    }
        
    /// <summary> 
    /// 将坐标强制重置到世界坐标 
    /// </summary>
    public static void WorldReset(this Transform obj)
    {
        if(null == obj)
            return; 
        // Unlike Reset, position and rotation are set in world space, ignoring the parent; scale
        // stays local because Unity's world scale is read-only.
        obj.position = UnityEngine.Vector3.zero;
        obj.localScale = UnityEngine.Vector3.one;
        obj.rotation = UnityEngine.Quaternion.identity;
    }
}
