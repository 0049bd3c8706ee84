/*
 * Serializable records of a UI window's references. Referenced objects are stored as hierarchy
 * path strings relative to a root, and field data as name, value and type strings. Both lists are
 * held in a UIRefResult ScriptableObject. The record constructor copies the key and type name,
 * takes the IL class name when the root object is an ILUIInstance, and converts each object to its
 * path.
 */
using UIFramework;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// UIRoot 和 CompName - UIRoot 为了能攻對應的腳本变量注入
/// </summary>
[System.Serializable]
public class UIRefRevertData
{
    public string Key;
    public string TypeName;
    public string ILClassName;
    public List<string> Paths = new List<string>();

    /// <summary>
    /// 轉換 CompList -> Paths
    /// </summary>
    /// <param name="root">根Transform</param>
    /// <param name="refObj">CompList</param>
    public UIRefRevertData(Transform root, UIWndRefObj refObj)
    {
        Key = refObj.Key;
        TypeName = refObj.TypeName;
        ILUIInstance ilui = refObj.RootObj as ILUIInstance;
        // When the root is not an ILUIInstance, ILClassName stays null.
        if (ilui != null)
        {
            ILClassName = ilui.ILImpClassName();//IL的類名稱是字串方式抓取,所以不能用 typeof(refObj.RootObj).Name.
        }

        // Paths keep the order of refObj.Objs, so index i maps back to the i-th object.
        foreach (var obj in refObj.Objs)
        {
            Paths.Add(obj.HierarchyPath(root));
        }
    }
}

[System.Serializable]
public class UIRefFieldRevertData
{
    public string Key;
    public string Value;
    public string Type;
    public UIRefFieldRevertData(UIWndFieldData fieldData)
    {
        Key      = fieldData.Name;
        Value    = fieldData.Value;
        // The type is kept only as its ToString text.
        Type     = fieldData.Type.ToString();
    }
}

/// <summary>
/// UIRefRevertData 的集合 - UIRoot 为了能攻對應的腳本变量注入
/// </summary>
public class UIRefResult : ScriptableObject
{
    public const string OUTPUT_FOLDER = "Assets/Editor/UIRevertData/";

    [SerializeField] public List<UIRefRevertData>   _revertLists = new List<UIRefRevertData>();
    [SerializeField] public List<UIRefFieldRevertData> _revertFieldLists = new List<UIRefFieldRevertData>();
}
