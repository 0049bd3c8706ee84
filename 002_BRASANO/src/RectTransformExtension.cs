/*
 * Helpers for reading and changing a RectTransform's size, anchored position, anchors and scale.
 * SetWidth and SetHeight go through SetSize, which keeps the pivot point fixed while resizing.
 * GetGlobalScale multiplies scales up the parent chain until it reaches a node with the given
 * name.
 */
using UnityEngine;

public static class RectTransformExtension 
{
    public static void SetDefaultScale(this RectTransform trans) 
    {
        trans.localScale = new Vector3(1, 1, 1);
    }

    public static void SetPivotAndAnchors(this RectTransform trans, Vector2 aVec) 
    {
        trans.pivot = aVec;
        trans.anchorMin = aVec;
        trans.anchorMax = aVec;
    }

    public static Vector2 GetSize(this RectTransform trans)
    {
        return trans.rect.size;
    }

    public static float GetWidth(this RectTransform trans)
    {
        return trans.rect.width;
    }

    public static float GetHeight(this RectTransform trans) 
    {
        return trans.rect.height;
    }

    public static void SetPosition(this RectTransform trans, Vector2 newPos)
    {
        trans.anchoredPosition = newPos;
    }

    public static void SetPosition(this RectTransform trans, float x, float y)
    {
        trans.anchoredPosition = new Vector2(x, y);
    }

    public static void CopyPosition(this RectTransform trans, RectTransform copyFrom)
    {
        trans.pivot = copyFrom.pivot;
        trans.anchorMax = copyFrom.anchorMax;
        trans.anchorMin = copyFrom.anchorMin;
        // Pivot and anchors are copied before the world position, so the position is applied under
        // the copied layout.
        trans.position = copyFrom.position;
    }

    public static Vector3 GetGlobalScale(this RectTransform rect, string rootName)
    {
        // When the rect is itself the root or has no parent, only its own scale counts.
        if (rect.name == rootName || rect.parent == null) {
            return rect.localScale;
        }
        var scale = rect.localScale; 
        Transform trans = rect;
        while (trans.parent != null)
        {
            // Parent scales are multiplied in per axis. For example, own 2, parent 0.5 and
            // grandparent named root 2 give 2, because the root's scale is included before
            // returning. With no node named root, the whole chain is multiplied.
            scale = new Vector3(trans.parent.localScale.x * scale.x, trans.parent.localScale.y * scale.y, trans.parent.localScale.z * scale.z);
            trans = trans.parent;
            if (trans.name == rootName) {
                return scale;
            }
        }
        return scale;
    }

    /// <summary>
    /// 防止模糊
    /// </summary>
    public static void FixBlurry(this RectTransform trans) { 
        var pos = trans.anchoredPosition; 
        // x is rounded, then shifted by 0.5 only when the width is an exact odd number: width 101
        // at x 10.3 gives 10.5, and width 100 gives 10. A fractional width takes the even branch.
        if (trans.GetWidth() % 2 == 1) {
            pos.x = Mathf.RoundToInt(pos.x);
            pos.x += 0.5f;
        } else { 
            pos.x = Mathf.RoundToInt(pos.x);
        }
        if (trans.GetHeight() % 2 == 1) {
            pos.y = Mathf.RoundToInt(pos.y);
            pos.y += 0.5f;
        } else { 
            pos.y = Mathf.RoundToInt(pos.y);
        }
        trans.anchoredPosition = pos;
    }

    public static void SetSize(this RectTransform trans, Vector2 newSize)
    {
        Vector2 oldSize = trans.rect.size;
        Vector2 deltaSize = newSize - oldSize;

        // The size change is split by the pivot: with pivot x 0.5 and width going from 100 to 120,
        // offsetMin.x moves by -10 and offsetMax.x by +10, so the pivot point stays put.
        trans.offsetMin = trans.offsetMin - new Vector2(deltaSize.x * trans.pivot.x, deltaSize.y * trans.pivot.y);
        trans.offsetMax = trans.offsetMax + new Vector2(deltaSize.x * (1f - trans.pivot.x), deltaSize.y * (1f - trans.pivot.y));
    }

    public static void SetWidth(this RectTransform trans, float newSize)
    {
        SetSize(trans, new Vector2(newSize, trans.rect.size.y));
    }
    
    public static void SetWidth(this RectTransform trans, double newSize) {
        SetSize(trans, new Vector2((float)newSize, trans.rect.size.y));
    }

    public static void SetHeight(this RectTransform trans, float newSize)
    {
        SetSize(trans, new Vector2(trans.rect.size.x, newSize));
    }
}
