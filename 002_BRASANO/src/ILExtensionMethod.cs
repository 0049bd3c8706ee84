/*
 * Extension methods that find IL-backed UI components on a GameObject by a type-name string rather
 * than by C# type. GetILGetComponent returns the first component of type T whose ILImpClassName
 * matches, and the MonoBehaviour overload forwards to the GameObject one. Each Has method scans
 * components of one UI type and compares a different stored name field.
 */
using System;
using UnityEngine;
using UIFramework;
using Utility;

public static class ILExtensionMethod
{
    public static T GetILGetComponent<T>(this MonoBehaviour obj, string ilTypeName) where T : UnityEngine.Object,ILUIInstance
    {
        return GetILGetComponent<T>(obj.gameObject, ilTypeName);
    }

    public static T GetILGetComponent<T>(this GameObject obj,string ilTypeName) where T : UnityEngine.Object, ILUIInstance
    {
        // Logs the requested name and then each candidate's name before comparing; returns the
        // first component whose ILImpClassName equals ilTypeName, or null when none does or no
        // component of type T exists.
        T[] uis = obj.GetComponents<T>();
        CommonUtility.Debug.Log("Get IL TypeName:" + ilTypeName);
        foreach (var t in uis)
        {
            CommonUtility.Debug.Log("Ins IL TypeName:" + t.ILImpClassName());
            if (t.ILImpClassName() == ilTypeName)
            {
                return t;
            }
        }
        return null;
    }

    public static bool HasILUIWidget(this GameObject obj, string typeName)
    {
        var uis = obj.GetComponents<ILUIWidget>();
        foreach (var t in uis)
        {
            // The null check uses Unity's equality, so destroyed components are skipped; an object
            // without any such component returns false.
            if (t!=null && t._uiWidgetName == typeName)
            {
                return true;
            }
        }
        return false;
    }

    public static bool HasILUIWnd(this GameObject obj, string typeName)
    {
        var uis = obj.GetComponents<ILUIWnd>();
        foreach (var t in uis)
        {
            // Matches on the window ID field rather than a class name.
            if (t != null && t._uiWndID == typeName)
            {
                return true;
            }
        }
        return false;
    }

    public static bool HasILUIScrollerController(this GameObject obj, string typeName)
    {
        var uis = obj.GetComponents<ILUIScrollerController>();
        foreach (var t in uis)
        {
            if (t != null && t._scrollClassName == typeName)
            {
                return true;
            }
        }
        return false;
    }

    public static bool HasILUIScrollerView(this GameObject obj, string typeName)
    {
        var uis = obj.GetComponents<ILUIScrollerView>();
        foreach (var t in uis)
        {
            if (t != null && t._className == typeName)
            {
                return true;
            }
        }
        return false;
    }
}
