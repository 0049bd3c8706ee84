/*
 * Transform helpers for copying or resetting placement and for finding a child by name or path.
 * The error variants log through CommonUtility.Debug when the node or its component is missing.
 * The GameObject lookups in GameObjectExtetion forward here.
 */
using UnityEngine;

public static class TransformExtension
{
    /// <summary>
    /// Position and rotation are copied in world space but scale is local, so a full match also
    /// needs both parents to scale alike.
    /// </summary>
    public static void LoadTrans(this Transform original, Transform savedCopy) 
    {
        original.position = savedCopy.position;
        original.rotation = savedCopy.rotation;
        original.localScale = savedCopy.localScale;
    }

    public static void ResetUITrans(this RectTransform trans)
    {
        trans.anchoredPosition = new Vector2(0, 0);
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
    }

    public static Component GetComponent(this Transform trans, string path, string type) {
        return null;
    }

    /// <summary>
    /// 根据名字查找节点并获得Component
    /// </summary>
    public static T FindComponent<T>(this Transform trans, string n) where T : Component
    {
        Transform t = trans.Find(n);
        // A missing node returns null instead of calling GetComponent on null.
        if(t==null)return null;
        return t.gameObject.GetComponent<T>();
    }
    /// <summary>
    /// 根据名字查找节点并获得Component  , 找不到给个error
    /// </summary>
    public static T FindComponentWithError<T>(this Transform trans, string n) where T : Component
    {
        // Null covers both a missing node and a node without the component, and the log names only
        // the path.
        T t = trans.FindComponent<T>(n);
        if(t == null)
        {
            CommonUtility.Debug.LogError("找不到Component:" + n );
            return null;
        }
        return t;
    }

    public static Transform FindWithError(this Transform trans, string n)
    {
        Transform t = trans.Find(n);
        if(t == null)
        {
            CommonUtility.Debug.LogError("找不到Trans:" + n );
            return null;
        }
        return t;
    }
}
