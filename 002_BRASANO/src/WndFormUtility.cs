/*
 * Helpers for building UI objects in code and for inspecting the scene hierarchy. CreateCanvas
 * builds on CreateUIChild and CreateGraphicRaycaster to produce a self-sorting canvas whose
 * raycaster blocks only on the UI layer. The remaining helpers search parents for a component,
 * format a type and method name, and build a name path.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pairs a sprite with a name; it is Serializable so lists of it can be edited in the inspector.
/// </summary>
[Serializable]
public class WndFormSpriteData
{
    public Sprite sprite;
    public string name;
}

public static class WndFormUtility
{
    // UI 元素創建工具方法
    private static GameObject CreateChildInternal(bool newTrans, string name, GameObject parent)
    {
        // UI children get a RectTransform at creation; others get a plain Transform.
        var obj = newTrans ? new GameObject(name, new Type[] { typeof(RectTransform) }) : new GameObject(name);
        if (parent != null)
        {
            obj.layer = parent.layer;
            // The layer is inherited from the parent. Passing false keeps the local position,
            // rotation and scale instead of preserving world placement.
            obj.transform.SetParent(parent.transform, false);
        }
        else
        {
            obj.layer = LayerMask.NameToLayer("UI");
        }
        return obj;
    }

    public static GameObject CreateChild(string name, GameObject parent = null)
    {
        return CreateChildInternal(false, name, parent);
    }

    public static GameObject CreateUIChild(string name, GameObject parent = null)
    {
        return CreateChildInternal(true, name, parent);
    }

    public static Canvas CreateCanvas(string name, bool wantAlpha = true, GameObject parent = null)
    {
        GameObject go = CreateUIChild(name, parent);

        var c = go.AddComponent<Canvas>();

        // With overrideSorting on and order 0, this canvas sorts on its own rather than following
        // its parent canvas.
        c.overrideSorting = true;
        c.sortingOrder = 0;

        if (wantAlpha)
        {
            var gp = go.AddComponent<CanvasGroup>();
            gp.alpha = 1;
            gp.interactable = true;
            gp.blocksRaycasts = true;
            gp.ignoreParentGroups = false;
        }
        CreateGraphicRaycaster(go);
        return c;
    }

    public static void CreateGraphicRaycaster(GameObject obj)
    {
        GraphicRaycaster gr = obj.GetComponent<GraphicRaycaster>();
        if (gr == null)
        {
            gr = obj.AddComponent<GraphicRaycaster>();
        }
        gr.ignoreReversedGraphics = true;

        LayerMask lmask;
        lmask = default;
        lmask.value = LayerMask.GetMask(new string[] { "UI" });

        // Writes the private m_BlockingMask field by reflection. If the field is missing, the
        // raycaster keeps its current mask and an error is logged.
        FieldInfo lcm = typeof(GraphicRaycaster).GetField("m_BlockingMask"
            , BindingFlags.NonPublic | BindingFlags.Instance);
        if (lcm != null)
        {
            lcm.SetValue(gr, lmask);
        }
        else
        {
            Debug.LogErrorFormat("Field Not Found");
        }
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null)
            return default(T);

        var comp = go.GetComponent<T>();

        // Checks the object itself first, then each ancestor up to the root; the result is null
        // when none has a T.
        if (comp == null)
        {
            Transform t = go.transform.parent;

            while (t != null && comp == null)
            {
                comp = t.gameObject.GetComponent<T>();
                t = t.parent;
            }
        }
        return comp;
    }

    public static string GetFuncName(object obj, string method)
    {
        if (obj == null)
            return "<null>";

        string s = obj.GetType().ToString();

        // Keeps only the part after the last '/', so "A/B" with method "Run" gives "B/Run"; a
        // slash at index 0 is kept.
        int index = s.LastIndexOf('/');
        if (index > 0)
            s = s.Substring(index + 1);

        return string.IsNullOrEmpty(method) ? s : s + "/" + method;
    }

    public static string GetHierarchy(GameObject obj)
    {
        if (obj == null) return "";
        string path = obj.name;

        while (obj.transform.parent != null)
        {
            obj = obj.transform.parent.gameObject;
            // Builds the path root first with backslashes, for example "Canvas\Panel\Button".
            path = obj.name + "\\" + path;
        }
        return path;
    }

    public static void SetDirty(UnityEngine.Object obj)
    {
    }
}
