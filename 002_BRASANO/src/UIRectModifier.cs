/*
 * Keeps this RectTransform's size, scale, anchors and pivot in step with the root canvas, the
 * screen aspect and an optional target RectTransform, per axis as chosen by Bool2 flags.
 * LateUpdate applies them only when Dirty() reports a change since the last check: a flag, the
 * target, the canvas size, the screen size, assumeSize, or a fresh enable. It matches the canvas
 * size first, then the fit scale, then copies sizeDelta, pivot and anchors from the target.
 * Because the target copies come last, a sizeDelta axis flagged both ways takes the target's
 * value.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[ExecuteAlways]
public class UIRectModifier : MonoBehaviour
{
    [Serializable]
    public struct Bool2
    {
        public bool x;
        public bool y;

        /// <summary>
        /// ApplyVector2Data writes only when Any is true.
        /// </summary>
        public bool Any { get { return x || y; } }
        public bool Both { get { return x && y; } }

        /// <summary>
        /// Value comparison, used by SetDirty&lt;T&gt; to spot a changed flag.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Bool2)
            {
                Bool2 other = (Bool2)obj;

                return x == other.x && y == other.y;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // With XOR, (true,false) and (false,true) share a hash, as do (true,true) and
            // (false,false). Equals still tells them apart.
            return x.GetHashCode() ^ y.GetHashCode();
        }

        public override string ToString()
        {
            return $"({x}, {y})";
        }
    }

    [Header("Basic")]
    public Bool2 matchCanvasSize;

    [Header("Constraint")]
    public RectTransform target;
    public Bool2 sizeDelta;
    public Bool2 anchorMin;
    public Bool2 anchorMax;
    public Bool2 pivot;

    [Header("Aspect Ratio Fitter")]
    public Bool2 aspectRatioFitter;
    /// <summary>
    /// Only the ratio of x to y is used.
    /// </summary>
    public Vector2 assumeSize;

    /// <summary>
    /// Set by OnEnable so the first check after enabling reports dirty even with nothing changed.
    /// </summary>
    bool onEnableDirty;
    RectTransform m_target;
    RectTransform m_transform;
    /// <summary>
    /// The topmost canvas, cached after the first successful search.
    /// </summary>
    RectTransform m_canvas;

    /// <summary>
    /// The six flag values and three sizes seen at the last check, in the slot order Dirty writes
    /// them.
    /// </summary>
    Bool2[] bDirty = new Bool2[B_DIRTY_LENGTH];
    const int B_DIRTY_LENGTH = 6;
    Vector2[] v2Dirty = new Vector2[V2_DIRTY_LENGTH];
    const int V2_DIRTY_LENGTH = 3;

    /// <summary>
    /// Returns a uniform scale at least 1 that covers the screen at assumeSize's aspect. E.g. a
    /// 2000x1000 screen with assumeSize 1600x1000: assumedWidth = 1600, screenWidth = 2000, giving a
    /// scale of 1.25.
    /// </summary>
    Vector2 GetFitScale()
    {
        var size = ScreenSize;

        float screenAspect = size.x / size.y;
        float assumedAspect = assumeSize.x / assumeSize.y;

        float assumedWidth = size.y * assumedAspect;
        float screenWidth = size.x;

        float scale = 1.0f;

        if (screenAspect >= assumedAspect)
        {
            scale = screenWidth / assumedWidth;
        }
        else
        {
            // A screen narrower than the assumed aspect also scales up. For example, 1000x1000
            // with assumeSize 1600x1000 gives assumedWidth 1600 and scale 1.6.
            scale = assumedWidth / screenWidth;
        }

        // Clamped so the result never shrinks below 1.
        return Vector2.one * Mathf.Max(1.0f, scale);
    }

    Vector2 ScreenSize => new Vector2(Screen.width, Screen.height);
    Vector2 CanvasSize
    {
        get
        {
            if (m_transform)
            {
                if (!m_canvas)
                {
                    // Starts at the nearest parent canvas. The loop then climbs to the highest
                    // ancestor holding a Canvas, so the root canvas's size is used.
                    var canvas = m_transform.GetComponentInParent<Canvas>();
                    if (canvas == null)
                    {
                        return Vector2.zero;
                    }
                    var transform = canvas.transform;

                    int counter = 0;
                    while (transform.parent != null)
                    {
                        var parent_canvas = transform.parent.GetComponent<Canvas>();
                        if (parent_canvas)
                        {
                            canvas = parent_canvas;
                        }
                        transform = transform.parent;

                        // Caps the climb at 1024 parent steps.
                        if (++counter > 1024)
                        {
                            break;
                        }
                    }

                    // Cached. If no canvas was found, zero is returned and the search runs again
                    // on the next call.
                    m_canvas = canvas.transform as RectTransform;
                }

                if (m_canvas)
                {
                    return m_canvas.sizeDelta;
                }
            }

            return Vector2.zero;
        }
    }

    /// <summary>
    /// Picked over the generic overload for RectTransform. It compares with UnityEngine.Object's !=
    /// instead of calling Equals on a value that may be null.
    /// </summary>
    void SetDirty(ref RectTransform recentValue, RectTransform newValue, ref bool isDirty)
    {
        if (recentValue != newValue)
        {
            recentValue = newValue;
            isDirty = true;
        }
    }

    void SetDirty<T>(ref T recentValue, T newValue, ref bool isDirty)
    {
        // Exact comparison, so any float change in a size counts as dirty.
        if (!recentValue.Equals(newValue))
        {
            recentValue = newValue;
            isDirty = true;
        }
    }

    bool Dirty()
    {
        // Keeps the slot counts the indexed writes below depend on, so they stay in range.
        if(bDirty.Length != B_DIRTY_LENGTH)
        {
            bDirty = new Bool2[B_DIRTY_LENGTH];
        }
        if (v2Dirty.Length != V2_DIRTY_LENGTH)
        {
            v2Dirty = new Vector2[V2_DIRTY_LENGTH];
        }

        // Each SetDirty runs even after a change is found, so every stored value is refreshed on
        // this call.
        bool isDirty = false;

        // onenable dirty
        if (onEnableDirty)
        {
            isDirty = true;
            onEnableDirty = false;
        }

        // m_target
        SetDirty(ref m_target, target, ref isDirty);

        // bDirty
        int bIndex = 0;
        // The slot order must match across calls. Adding a flag also needs B_DIRTY_LENGTH raised.
        SetDirty(ref bDirty[bIndex++], matchCanvasSize, ref isDirty);
        SetDirty(ref bDirty[bIndex++], sizeDelta, ref isDirty);
        SetDirty(ref bDirty[bIndex++], anchorMin, ref isDirty);
        SetDirty(ref bDirty[bIndex++], anchorMax, ref isDirty);
        SetDirty(ref bDirty[bIndex++], pivot, ref isDirty);
        SetDirty(ref bDirty[bIndex++], aspectRatioFitter, ref isDirty);

        // v2Dirty
        int vIndex = 0;
        // The canvas size is read on every check, so resizing the canvas makes the next LateUpdate
        // reapply.
        SetDirty(ref v2Dirty[vIndex++], CanvasSize, ref isDirty);
        SetDirty(ref v2Dirty[vIndex++], ScreenSize, ref isDirty);
        SetDirty(ref v2Dirty[vIndex++], assumeSize, ref isDirty);

        return isDirty;
    }

    /// <summary>
    /// Copies target's x and/or y into field per flag and returns whether any axis applied. For
    /// example, field (100,50), target (800,600) and apply (true,false) give (800,50) and true.
    /// </summary>
    bool ApplyVector2Data(Vector2 field, Vector2 target, Bool2 apply, out Vector2 result)
    {
        Vector2 temp = field;
        if (apply.x)
        {
            temp.x = target.x;
        }
        if (apply.y)
        {
            temp.y = target.y;
        }

        if (apply.Any)
        {
            result = temp;
        }
        else
        {
            result = field;
        }

        return apply.Any;
    }

    void OnEnable()
    {
        onEnableDirty = true;
    }

    void LateUpdate()
    {
        if (!m_transform)
        {
            m_transform = GetComponent<RectTransform>();
        }

        if (!m_transform)
        {
            return;
        }

        // When nothing changed, values altered by other code are left alone until something
        // becomes dirty.
        if (!Dirty()) return;

        Vector2 result;

        if (ApplyVector2Data(m_transform.sizeDelta, CanvasSize, matchCanvasSize, out result))
        {
            m_transform.sizeDelta = result;
        }

        // Only x and y of the scale are replaced; z is kept.
        var currentScale = new Vector2(m_transform.localScale.x, m_transform.localScale.y);
        var targetScale = GetFitScale();
        if (ApplyVector2Data(currentScale, targetScale, aspectRatioFitter, out result))
        {
            m_transform.localScale = new Vector3(result.x, result.y, m_transform.localScale.z);
        }

        // With no target, the canvas and aspect steps above still apply.
        if (m_target == null) return;

        // Runs after the canvas match, so the target's sizeDelta wins on an axis flagged in both.
        if (ApplyVector2Data(m_transform.sizeDelta, m_target.sizeDelta, sizeDelta, out result))
        {
            m_transform.sizeDelta = result;
        }
        if (ApplyVector2Data(m_transform.pivot, m_target.pivot, pivot, out result))
        {
            m_transform.pivot = result;
        }
        if (ApplyVector2Data(m_transform.anchorMin, m_target.anchorMin, anchorMin, out result))
        {
            m_transform.anchorMin = result;
        }
        if (ApplyVector2Data(m_transform.anchorMax, m_target.anchorMax, anchorMax, out result))
        {
            m_transform.anchorMax = result;
        }
    }
}
