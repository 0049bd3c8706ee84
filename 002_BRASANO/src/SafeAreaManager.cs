/*
 * Computes a padded safe rectangle and pushes it as normalized anchors to every registered
 * ISafeArea. On init it records the orientation and derives a base padding in unscaled units from
 * the platform safe area, raised to at least 123 by 55. It then loads percent factors from
 * PlayerPrefs, or computes and saves defaults. The effective padding per side is base × factor /
 * 100 × UISystem.DPIFactor. Refreshes run on orientation change in Update, on factor or width
 * changes, on registration, and once in FixedUpdate after DelayRefreshSafeArea. Every static
 * member goes through _instance, so DoSystemInit must run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UIFramework;
using Utility.Log;

public class SafeAreaManager : ISubClientSystem
{
    //IPhone X系列由于裁切区域，计算出之后会在开启黑边的情况下有差距，在此做补偿
    private const float IPHONEX_SAFEAREA_PADDING_RATIO = 1.0f;
    /// <summary>
    /// At 1.0 the multiplication at its use site leaves the Android padding unchanged.
    /// </summary>
    private const float ANDRIOD_SAFEAREA_DEFAULT_PADDING_RATIO = 1.0f;
    /// <summary>
    /// Android landscape screens whose long/short ratio is at most 16:9 (about 1.778) keep Unity's
    /// safe area as is. For example, 2340x1080 (about 2.17) gets padded.
    /// </summary>
    private const float ANDRIOD_SAFEAREA_NOT_PADDING_RATIO_ASPECT_RATIO = 16.0f / 9.0f;
    /// <summary>
    /// Per-side floor in pixels used by GetAndroidSafeArea; a side inset of 45 or less counts as no
    /// cutout.
    /// </summary>
    private const float DEFAULT_SAFEAREA_PADDING_WIDTH = 45f;

    /// <summary>
    /// Clamp range applied only by DoSetPaddingWidth; init and RestoreNowPaddingWidth take the
    /// platform inset and can set a base width above 200.
    /// </summary>
    private const float PADDING_WIDTH_MAX = 200f;
    private const float PADDING_WIDTH_MIN = 0f;
    /// <summary>
    /// Base padding is the larger of the platform inset (unscaled) and these minimums.
    /// </summary>
    private const float DEFAULT_PADDING_MIN_WIDTH = 123f;
    private const float DEFAULT_PADDING_MIN_HEIGHT = 55f;

    /// <summary>
    /// Assigned in DoSystemInit; every static accessor dereferences it.
    /// </summary>
    private static SafeAreaManager _instance;

    [SerializeField]
    private List<ISafeArea>   _safeAreas;

    [SerializeField]
    private ScreenOrientation _lastOrientation;

    [SerializeField]
    private float _paddingWidth;

    [SerializeField]
    private float _paddingHeight;

    //对于系统算出來的边界比例因子
    private int _paddingWidthFactor;
    /// <summary>
    /// Defaults to 0, so vertical padding stays off until SetHeightFactor changes it.
    /// </summary>
    private int _paddingHeightFactor;

    /// <summary>
    /// Set by DelayRefreshSafeArea and consumed by the next FixedUpdate, which clears it and
    /// refreshes once.
    /// </summary>
    private bool _delayFixedUpdateRefreshSafeArea;

    private float PaddingWidthWithDPIFactor
    {
        // The float width times the int factor avoids integer truncation. Example: width 123,
        // factor 50, DPIFactor 2 gives 123 × 50 / 100 × 2 = 123 pixels per side.
        get { return (_paddingWidth * _paddingWidthFactor / 100) * UISystem.DPIFactor; }
    }
    private float PaddingHeightWithDPIFactor
    {
        get { return (_paddingHeight * _paddingHeightFactor / 100) * UISystem.DPIFactor; }
    }

    public static float PaddingWidth
    {
        get { return _instance.PaddingWidthWithDPIFactor; }
    }

    public static int PaddingWidthFactor { get { return _instance._paddingWidthFactor; } }
    public static int PaddingHeightFactor { get { return _instance._paddingHeightFactor; } }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoSystemInit(object initData)
    {
        // Set first so static accessors work for anything called during the rest of init.
        _instance = this;

        _safeAreas = new List<ISafeArea>();
        // Records the current orientation so the first Update does not report a change; the return
        // value is not needed here.
        ScreenOrientationHasChanged();

        //计算Safe区与螢幕邊界的差距，搭配_paddingWidth的值推算最小值
        Vector2 defaultPadding = GetUnscaleDefaultPadding();
        // Example: a platform inset of 40 unscaled becomes a base of 123, and the factor then
        // scales down from that base.
        _paddingWidth      = Mathf.Max(defaultPadding.x, DEFAULT_PADDING_MIN_WIDTH);
        _paddingHeight     = Mathf.Max(defaultPadding.y, DEFAULT_PADDING_MIN_HEIGHT);

        // Only the width key is checked; when it exists both factors are loaded.
        if (!PlayerPrefs.HasKey("SafeArea_PaddingWidth"))
        {
            // Reads _paddingWidth, so it must follow the base padding set above.
            SetDefaultPaddingFactor();
            SavePaddingFactor();
        }
        else
            RestoreFactor();

        RefreshSafeArea();
    }

    private void Update()
    {
        // Polled every frame; anchors are recomputed only when the orientation differs from the
        // last one seen.
        if (ScreenOrientationHasChanged())
        {
            RefreshSafeArea();
        }
    }

    private void FixedUpdate()
    {
        if (_delayFixedUpdateRefreshSafeArea)
        {
            _delayFixedUpdateRefreshSafeArea = false;
            RefreshSafeArea();
            CommonUtility.Debug.Log("DelayRefresh Done", LogTagEx.SafeArea);
        }
    }

    //屏幕旋轉偵測
    private bool ScreenOrientationHasChanged()
    {
        if(_lastOrientation != Screen.orientation)
        {
            _lastOrientation = Screen.orientation;
            return true;
        }
        return false;
    }

    private void RefreshSafeArea()
    {
        Vector2 anchorMin = Vector2.zero;
        Vector2 anchorMax = Vector2.one;
        // Start as full screen and are overwritten from the padded rectangle.
        GetNowSafeAreaAnchor(ref anchorMin, ref anchorMax);
        for (int i = 0; i < _safeAreas.Count; i++)
        {
            _safeAreas[i].RefreshSafeArea(anchorMin, anchorMax);
        }
    }

    /// <summary>
    /// Single-target overload used by Register, so existing areas are not refreshed again.
    /// </summary>
    private void RefreshSafeArea(ISafeArea safeArea)
    {
        Vector2 anchorMin = Vector2.zero;
        Vector2 anchorMax = Vector2.one;
        GetNowSafeAreaAnchor(ref anchorMin, ref anchorMax);
        safeArea.RefreshSafeArea(anchorMin, anchorMax);
    }

    private void GetNowSafeAreaAnchor(ref Vector2 anchorMin, ref Vector2 anchorMax)
    {
        Rect nowSafeArea = GetNowSafeArea();
        CommonUtility.Debug.Log($"NowSafeArea {nowSafeArea}",LogTagEx.SafeArea);
        // Converts the pixel rectangle to 0..1 anchors. Example: 2400x1080 with 123 px width
        // padding gives anchorMin.x = 123/2400 ≈ 0.051 and anchorMax.x = 2277/2400 ≈ 0.949.
        anchorMin = nowSafeArea.position;
        anchorMax = nowSafeArea.position + nowSafeArea.size;

        anchorMax.y /= Screen.height;
        anchorMin.y /= Screen.height;

        anchorMin.x /= Screen.width;
        anchorMax.x /= Screen.width;
    }

    private Rect GetNowSafeArea()
    {
        float safeAreaPaddingWidthWithDPIFactor = PaddingWidthWithDPIFactor;
        float safeAreaPaddingHeightWithDPIFactor = PaddingHeightWithDPIFactor;
        // Symmetric inset: the same padding is removed from left and right, and from top and
        // bottom.
        return new Rect(safeAreaPaddingWidthWithDPIFactor,
            safeAreaPaddingHeightWithDPIFactor,
            Screen.width - safeAreaPaddingWidthWithDPIFactor * 2,
            Screen.height - safeAreaPaddingHeightWithDPIFactor * 2);
    }


    //计算 safearea 与輸出分辨率的差值 -> 当作设定 padding 预设值的参考
    private Vector2 GetUnscaleDefaultPadding()
    {
        Rect defaultSafeArea = GetPlatformSafeArea();
        // Takes the larger of the left and right insets. For example, x = 80 with xMax = 2320 on a
        // 2400 screen gives 80.
        float defaultWidth = Mathf.Max(defaultSafeArea.x, Screen.width - defaultSafeArea.xMax);
        float defaultHeight = Mathf.Max(defaultSafeArea.y, Screen.height - defaultSafeArea.yMax);
        // Divided by DPIFactor here so that PaddingWidthWithDPIFactor can scale it back by the
        // same factor.
        return new Vector2(defaultWidth / UISystem.DPIFactor, defaultHeight / UISystem.DPIFactor);
    }

    private void DoSetPaddingWidth(float paddingWidth)
    {
        _paddingWidth = Mathf.Clamp(paddingWidth, PADDING_WIDTH_MIN, PADDING_WIDTH_MAX);//设定SafeAre边界极限值
        CommonUtility.Debug.Log(string.Format("PaddingWidth Change to {0}", _paddingWidth), LogTagEx.SafeArea);
        RefreshSafeArea();
    }


    /// <summary>
    /// Re-derives the base padding exactly as DoSystemInit does, leaving the factors untouched,
    /// then refreshes.
    /// </summary>
    private void RestoreNowPaddingWidth()
    {
        Vector2 defaultPadding = GetUnscaleDefaultPadding();
        _paddingWidth   = Mathf.Max(defaultPadding.x, DEFAULT_PADDING_MIN_WIDTH);
        _paddingHeight  = Mathf.Max(defaultPadding.y, DEFAULT_PADDING_MIN_HEIGHT);
        RefreshSafeArea();
    }


    private Rect GetPlatformSafeArea()
    {
        return GetAndroidSafeArea();
    }

    private Rect GetIOSSafeArea()
    {
        var defaultSafeArea = Screen.safeArea;
        CommonUtility.Debug.Log($"IOSSafeArea DefaultSafeArea : {defaultSafeArea}", LogTagEx.SafeArea);
        if (_lastOrientation == ScreenOrientation.LandscapeLeft || _lastOrientation == ScreenOrientation.LandscapeRight)
        {
            //　當 safeArea.x 大於 0,須補正回來                        or safeArea.width 是螢幕寬度須補正回來
            if (defaultSafeArea.x != 0 || defaultSafeArea.width != Screen.width)
            {
                // In landscape, rebuilds the rectangle centered on the left inset: x stays the
                // left inset and width becomes the screen width minus twice that.
                var newWidth = defaultSafeArea.x * IPHONEX_SAFEAREA_PADDING_RATIO;
                defaultSafeArea.x = newWidth;
                defaultSafeArea.width = Screen.width - newWidth * 2;
            }
        }
        CommonUtility.Debug.Log($"IOSSafeArea AdjustSafeArea : {defaultSafeArea}", LogTagEx.SafeArea);
        return defaultSafeArea;
    }

    private Rect GetAndroidSafeArea()
    {
        var defaultSafeArea = Screen.safeArea;
        CommonUtility.Debug.Log($"AndroidSafeArea DefaultSafeArea : {defaultSafeArea}", LogTagEx.SafeArea);
        if (_lastOrientation == ScreenOrientation.LandscapeLeft || _lastOrientation == ScreenOrientation.LandscapeRight)
        {
            // Screens at or below 16:9 return Unity's safe area unadjusted.
            if (!GetAndroidNeedPaddingByAspectRatio()) return defaultSafeArea;

            //找出最大值,把最大值當作padding的支點
            float leftWidth = Mathf.Max(defaultSafeArea.x, DEFAULT_SAFEAREA_PADDING_WIDTH);
            float rightWidth = Mathf.Max(Screen.width - (defaultSafeArea.x + defaultSafeArea.width), DEFAULT_SAFEAREA_PADDING_WIDTH);

            // Example: insets 85 and 0 become 85 and 45, which are not both above 45, so the max
            // (85) is used. Insets 85 and 80 are both above 45, so the min (80) is used.
            var paddingWidthTemp = 0f;
            if (leftWidth > DEFAULT_SAFEAREA_PADDING_WIDTH && rightWidth > DEFAULT_SAFEAREA_PADDING_WIDTH)
                paddingWidthTemp = Mathf.Min(leftWidth, rightWidth);            //如果寬度有不是0假設一般85、0.設計上,應該都是來回兩等分.所取值應該要取小才是目前切面標準
            else
                paddingWidthTemp = Mathf.Max(leftWidth, rightWidth);            //如果大起來的是0.設計上,應該是要讓其貼齊螢幕比較好

            if (paddingWidthTemp > DEFAULT_SAFEAREA_PADDING_WIDTH)
                paddingWidthTemp *= ANDRIOD_SAFEAREA_DEFAULT_PADDING_RATIO;

            defaultSafeArea.x = paddingWidthTemp;
            defaultSafeArea.width = Screen.width - paddingWidthTemp * 2;

            // In landscape the vertical insets are dropped and the area spans the full height.
            defaultSafeArea.height = Screen.height;
            defaultSafeArea.y = 0;
        }
        CommonUtility.Debug.Log($"AndroidSafeArea AdjustSafeArea : {defaultSafeArea}", LogTagEx.SafeArea);
        return defaultSafeArea;
    }

    private bool GetAndroidNeedPaddingByAspectRatio()
    {
        var longer = Mathf.Max(Screen.width, Screen.height);
        var shorter = Mathf.Min(Screen.width, Screen.height);

        // The cast avoids integer division of the two int dimensions.
        var aspectRatio = (float)longer / shorter;

        return aspectRatio > ANDRIOD_SAFEAREA_NOT_PADDING_RATIO_ASPECT_RATIO;
    }

    /// <summary>
    /// Safe区滑桿設定 - RefreshSafeArea(outset)
    /// </summary>
    private void SetDefaultPaddingFactor()
    {
        Vector2 defaultPadding = GetUnscaleDefaultPadding();                                    //计算Safe区与螢幕邊界的差距
        // Example: inset 60 unscaled and base 123 gives ceil(48.78) = 49 percent. An inset below
        // the base can never exceed 100, and larger results are clamped.
        _paddingWidthFactor = Mathf.Clamp(Mathf.CeilToInt((defaultPadding.x / _paddingWidth) * 100), 0, 100);//目标差距/我们要求的游戏空白差距*100
        _paddingHeightFactor = 0;
    }

    private void SavePaddingFactor()
    {
        // Both keys are written, though DoSystemInit tests only the width key for presence.
        PlayerPrefs.SetInt("SafeArea_PaddingWidth", _paddingWidthFactor);
        PlayerPrefs.SetInt("SafeArea_PaddingHeight", _paddingHeightFactor);
        PlayerPrefs.Save();
    }

    private void SetPaddingWidthFactor(int value)
    {
        _paddingWidthFactor = Mathf.Clamp(value, 0, 100);
        RefreshSafeArea();
    }

    private void SetPaddingHeightFactor(int value)
    {
        _paddingHeightFactor = Mathf.Clamp(value, 0, 100);
        RefreshSafeArea();
    }

    private void RestoreFactor()
    {
        // Not clamped; PlayerPrefs.GetInt returns 0 for a missing key.
        _paddingWidthFactor = PlayerPrefs.GetInt("SafeArea_PaddingWidth");
        _paddingHeightFactor = PlayerPrefs.GetInt("SafeArea_PaddingHeight");
    }

    /// <summary>
    /// 一旦註冊 SafeAreaManager System 就會自動按真正Safe区域作為依據幫你設定(範圍上的Anchor大小)
    /// </summary>
    public static void Register(ISafeArea safeArea)
    {
        // Duplicates are ignored. A new area is refreshed immediately instead of waiting for an
        // orientation change.
        if (_instance._safeAreas.Contains(safeArea)) return;
        _instance._safeAreas.Add(safeArea);
        _instance.RefreshSafeArea(safeArea);
    }

    public static void UnRegister(ISafeArea safeArea)
    {
        // No refresh follows; the remaining areas keep their anchors.
        _instance._safeAreas.Remove(safeArea);
    }

    /// <summary>
    /// Editor用 - 設定MaskWidth大小
    /// </summary>
    public static void SetNowPaddingWidth(float paddingWidth)
    {
        _instance.DoSetPaddingWidth(paddingWidth);
    }

    public static float GetSafeAreaPaddingWidthPercent()
    {
        // Fraction of screen width taken by one side's padding, for example 123 / 2400 ≈ 0.051.
        return _instance.PaddingWidthWithDPIFactor / Screen.width;
    }

    /// <summary>
    /// Editor用 - 延遲刷新 SafeArea
    /// </summary>
    public static void DelayRefreshSafeArea()
    {
        // Refresh deferred to the next FixedUpdate; repeated calls before then still give one
        // refresh.
        _instance._delayFixedUpdateRefreshSafeArea = true;
        CommonUtility.Debug.Log("DelayRefresh Flag true", LogTagEx.SafeArea);
    }

    /// <summary>
    /// Editor用 - 設定SafeAreaPanl大小
    /// </summary>
    public static void SetWidthFactor(int value)
    {
        // Clamped to 0..100 and applied at once but not persisted until SaveFactor.
        _instance.SetPaddingWidthFactor(value);
    }

    public static void SetHeightFactor(int value)
    {
        _instance.SetPaddingHeightFactor(value);
    }

    /// <summary>
    /// Editor用 - 儲存設定
    /// </summary>
    public static void SaveFactor()
    {
        _instance.SavePaddingFactor();
    }

    public static void RestorePrefFactor()
    {
        _instance.RestoreFactor();
        // Reloads the stored factors and refreshes; without the refresh, the anchors would keep
        // the old factors until the next trigger.
        _instance.RefreshSafeArea();
    }
}
