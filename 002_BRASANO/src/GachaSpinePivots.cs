/*
 * Keeps a serialized list of pivot and rotation values for each RectTransform child and keeps it
 * in step with the children every frame, in edit mode as well as play mode. When the set of
 * children changes, each child is linked to an entry by reference, else by name, which restores
 * the saved pivot and rotation onto it, else it is given a new entry. Afterward every linked entry
 * copies the live pivot and rotation back and may zero the child's local position. Setting
 * SetVauleFromWnd true pauses all of this.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[ExecuteAlways]
public class GachaSpinePivots : MonoBehaviour {

    [Serializable]
    public class PivotInfo
    {
        /// <summary>
        /// A property, so Unity does not serialize it; after a reload it is null and the name
        /// lookup in Update links it again.
        /// </summary>
        public RectTransform Transform { get; set; }
        public string name;
        public Vector2 pivot;
        public Vector3 localEulerAngles;
    }
    public bool autoResetLocalPosition = true;

    private int childCount = 0;
    public List<PivotInfo> pivots = new List<PivotInfo>() ;

    private List<Transform> children = new List<Transform>();

    private bool _setVauleFromWnd = false;
    public bool SetVauleFromWnd
    {
        get
        {
            return _setVauleFromWnd;
        }
        set
        {
            _setVauleFromWnd = value;
        }
    }

    private void Update()
    {
        if (SetVauleFromWnd)
            return;
        bool childChanged = false;
        // A changed count or any child missing from the cached list triggers a rebuild; reordering
        // the same children does not.
        if (childCount != transform.childCount)
        {
            childChanged = true;
            childCount = transform.childCount;
        }
        for (int i = 0; i < transform.childCount; ++i)
        {
            if(children.IndexOf(transform.GetChild(i)) == -1)
            {
                childChanged = true;
                break;
            }
        }

        if(childChanged)
        {
            children.Clear();
            for (int i = 0; i < transform.childCount; ++i)
            {
                var child = transform.GetChild(i);
                children.Add(child);
                var rt = child as RectTransform;

                // Children without a RectTransform are still cached but get no entry.
                if (!rt) continue;

                var pivot = pivots.Find(obj => obj.Transform == rt);
                if (pivot != null)
                {
                    pivot.name = rt.name;
                    pivot.pivot = rt.pivot;
                    pivot.localEulerAngles = rt.localEulerAngles;
                }
                else {
                    pivot = pivots.Find(obj => obj.name == rt.name);
                    if(pivot != null)
                    {
                        pivot.Transform = rt;
                        rt.pivot = pivot.pivot;
                        rt.localEulerAngles = pivot.localEulerAngles;
                    }
                    else
                    {
                        pivots.Add(new PivotInfo()
                        {
                            Transform = rt,
                            name = rt.name,
                            pivot = rt.pivot,
                            localEulerAngles = rt.localEulerAngles
                        });  
                    }
                }
            }
        }

        //update the data
        //resetPosition
        var itr = pivots.GetEnumerator();
        while (itr.MoveNext())
        {
            // Entries whose transform is null or destroyed are skipped, so entries left from
            // removed children stay in the list unchanged.
            if (itr.Current.Transform)
            {
                itr.Current.pivot = itr.Current.Transform.pivot;
                itr.Current.localEulerAngles = itr.Current.Transform.localEulerAngles;
                if (autoResetLocalPosition)
                {
                    itr.Current.Transform.localPosition = Vector3.zero;
                }
            }
        }
    }

}
