/*
 * Lights the indicator of whichever wheel item a rotating arrow points at, and slightly enlarges
 * that item. Each frame Update turns the arrow's local z angle into a 0–1 fraction of a turn and
 * tests it against evenly spaced sectors, one per item. It then plays FadeIn or FadeOut on each
 * item's indicator animator and eases each item's scale between 1 and 1.1. OnEnable activates the
 * indicators and starts them hidden at double speed. OnDisable restores scales and deactivates the
 * indicators. Reset fills the three index-aligned arrays by searching the child hierarchy by name.
 */
using UnityEngine;

public class FxLuckyTurntable : MonoBehaviour
{
    /************************************************************/
    /// <summary>
    /// 本想要使用 IXGameLogic.LuckySlotController.cs@2396 來控制轉盤的指示燈光，
    /// 但發現使用 SetActive() + keyframes 控制光動效會導致光的閃爍無法很好的掌握，
    /// 因此改採在這個 MonoBehaviour 透過程式碼來控制指示燈光。
    /// 
    /// 修改於 2021/05/28
    /************************************************************/

    private const bool INVERT_ROTATION = true;

    [SerializeField]
    private Transform lightArrow;

    [SerializeField]
    private Transform[] items;

    [SerializeField]
    private GameObject[] indicators;

    [SerializeField]
    private Animator[] indicatorAnimators;

    private const string ANISTATE_SHOW = "Show";

    private const string ANISTATE_HIDE = "Hide";

    private const string ANISTATE_FADE_IN = "FadeIn";

    private const string ANISTATE_FADE_OUT = "FadeOut";

    private void OnEnable()
    {
        foreach (GameObject ind in indicators)
        {
            ind.SetActive(true);
        }
        foreach (Animator ind in indicatorAnimators)
        {
            ind.Play(ANISTATE_HIDE);
            ind.speed = 2f;
        }
    }

    /// <summary>
    /// Each item owns a sector centred on i / itemCount with half-width 1 / itemCount / 2, e.g. 8
    /// items give centres 0, 0.125, … and a half-width of 0.0625.
    /// </summary>
    private void Update()
    {
        // 取得所有 Game Slot 項目數目
        int itemCount = items.Length;

        // 所有 Game Slot 項目扇形的一半角度 (0~1 之間)
        float itemHalfSector = 1f / itemCount / 2f;

        // 取得燈光角度 (單位: 度數)
        float lightAngle = lightArrow.localRotation.eulerAngles.z;
        // These loops bring the angle into the 0–360 range before it is flipped and scaled.
        for (; lightAngle < 0f; lightAngle += 360f) { }
        for (; lightAngle > 360f; lightAngle -= 360f) { }

        // Flipping measures the angle the other way round, so item indices advance
        // counter-clockwise, e.g. z = 300 becomes 60, which is 0.1667 of a turn and falls in item
        // 1's range [0.0625, 0.1875) with 8 items.
        lightAngle = 360f - lightAngle;

        // Game Slot 項目角度基準 (0~1 之間，逆時針)
        lightAngle = lightAngle / 360f;

        // Item 0's sector straddles 0, so fractions in its top half are moved to its bottom edge,
        // e.g. 8 items and 0.95 > 0.9375 becomes -0.0625, which lands inside [-0.0625, 0.0625).
        if (lightAngle > 1f - itemHalfSector)
        {
            lightAngle = -itemHalfSector;
        }

        // 對所有的項目依序執行動態判斷
        for (int i = 0; i < itemCount; i++)
        {
            // 目前 Game Slot 項目的角度基準 (逆時針)
            float itemAngleBenchmark = (float)i / itemCount;

            // 取得背景指示燈效範圍
            float angleBegin = itemAngleBenchmark - itemHalfSector;
            // The range test is half-open, so a fraction exactly on a boundary belongs to one item
            // only.
            float angleEnd = itemAngleBenchmark + itemHalfSector;

            // 判斷方向指針是否與此項目角度範圍相符
            bool cond = lightAngle >= angleBegin && lightAngle < angleEnd;

            // 取得目前指示燈動畫元件動畫狀態
            var indState = indicatorAnimators[i].GetCurrentAnimatorStateInfo(0);

            // 判斷指示燈是否正在淡入狀態
            bool condInd1 = indState.IsName(ANISTATE_FADE_IN) || indState.IsName(ANISTATE_SHOW);

            // 判斷指示燈是否正在淡出狀態
            bool condInd2 = indState.IsName(ANISTATE_FADE_OUT) || indState.IsName(ANISTATE_HIDE);

            // An animator is switched only from the opposite pair of states, so a fade already
            // playing is not restarted every frame; a state in neither pair is left alone.
            if (cond && condInd2)
            {
                // 如果燈光方向指針來到此項目的角度範圍，但是指示燈尚未亮起，則讓指示燈淡入
                indicatorAnimators[i].Play(ANISTATE_FADE_IN);
            }
            else if (!cond && condInd1)
            {
                // 反之，如果燈光方向指針離開此項目的角度範圍，而且指示燈已經亮起，則讓指示燈淡出
                indicatorAnimators[i].Play(ANISTATE_FADE_OUT);
            }

            // 在這裡用程式碼控制直接設定項目原本的縮放大小並予以回復到正常大小。
            var s = (cond ? Vector3.one * 1.1f : Vector3.one) - items[i].localScale;
            // The scale moves toward its target along a normalized uniform vector, so x changes by
            // about 2 × 0.577 ≈ 1.15 per second, clamped to [1, 1.1]. When already at target the
            // direction is zero and nothing changes. Only x is read and all three axes are set, so
            // the scale stays uniform.
            float v = Mathf.Clamp((items[i].localScale + s.normalized * Time.deltaTime * 2f).x, 1f, 1.1f);
            items[i].localScale = Vector3.one * v;
        }
    }

    private void OnDisable()
    {
        foreach (Transform item in items)
        {
            item.localScale = Vector3.one;
        }
        foreach (GameObject ind in indicators)
        {
            ind.SetActive(false);
        }
    }

    #region for Editor 使用

    /// <summary>
    /// Runs in the editor when the component is reset, disables it, and wires the references from
    /// fixed child paths. It expects each item to hold a descendant named Fx_Indicator_BG with an
    /// Animator under it.
    /// </summary>
    private void Reset()
    {
        this.enabled = false;

        // 燈光方向指針的 Transform
        lightArrow = FindChildByName(transform, "Main/Slot_Lisht/Load_LightArrow");


        // 取得所有 Game Slot 項目的父物件
        Transform itemGroup = FindChildByName(transform, "Main/Item_Group");


        // 取得 Game Slot 項目數目
        int itemCount = GetChildCount(itemGroup, "Item_", true);


        // 用來儲存項目相關繪圖物件與動畫元件
        items = new Transform[itemCount];
        indicators = new GameObject[itemCount];
        indicatorAnimators = new Animator[itemCount];


        // 找出所有項目
        for (int i = 0; i < itemCount; i++)
        {
            // Items are looked up as Item_1 … Item_N among the direct children of the group, where
            // N is the count of direct children whose name contains "Item_".
            items[i] = FindChildByName(itemGroup, string.Format("Item_{0}", i + 1), true);
            indicators[i] = FindChildByName(items[i], "Fx_Indicator_BG").gameObject; // 取得項目指示燈
            indicatorAnimators[i] = indicators[i].GetComponentInChildren<Animator>(); // 取得指示燈的動畫元件
        }
    }

    /// <summary>
    /// 計算符合指定名稱的子物件數目
    /// </summary>
    private static int GetChildCount(Transform parent, string childName, bool searchTopHierarchyOnly = false)
    {
        int childCounts = 0;
        // A name with a slash is matched as a substring of each object's full path from the root,
        // e.g. "Main/Item_Group" matches "Turntable/Main/Item_Group". Inactive objects are
        // included.
        bool checkFullPath = childName.Contains("/");
        foreach (var item in parent.GetComponentsInChildren<Transform>(true))
        {
            if (item == parent)
            {
                continue;
            }
            // With the flag set, only direct children of parent are counted.
            if (searchTopHierarchyOnly && item.parent != parent)
            {
                continue;
            }

            string itemName = checkFullPath ? GetFullPath(item) : item.name;
            if (itemName.Contains(childName))
            {
                childCounts++;
            }
        }

        return childCounts;
    }

    /// <summary>
    /// 取出指定名稱的 GameObject 物件
    /// </summary>
    private static Transform FindChildByName(Transform parent, string childName, bool searchTopHierarchyOnly = false)
    {
        bool checkFullPath = childName.Contains("/");
        foreach (var item in parent.GetComponentsInChildren<Transform>(true))
        {
            if (item == parent)
            {
                continue;
            }
            if (searchTopHierarchyOnly && item.parent != parent)
            {
                continue;
            }

            string itemName = checkFullPath ? GetFullPath(item) : item.name;
            if (itemName.Contains(childName))
            {
                // Returns the first match in GetComponentsInChildren order; null when nothing
                // matches.
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// 取得全路徑名稱
    /// </summary>
    private static string GetFullPath(Transform transform)
    {
        if (transform == null)
        {
            return string.Empty;
        }

        string fullName = transform.name;

        // Prepends ancestor names up to the root, e.g. Item_Group under Main under Turntable gives
        // "Turntable/Main/Item_Group".
        while (transform != null && transform.parent != null)
        {
            fullName = transform.parent.name + "/" + fullName;
            transform = transform.parent;
        }

        return fullName;
    }

    #endregion
}
