/*
 * Runs the game's window UI as a singleton. Window prefabs are loaded on demand and kept in a
 * registry by window id, and the ids of open windows form a stack, newest last; from that stack
 * each opened canvas gets a sorting order inside its sorting layer's band. DoSystemInit stores
 * _instance and asynchronously loads the sorting setting, GUI_Root and the touch effect; most
 * static members reach state through _instance and need that to have run. Update drives each
 * window's DoUpdate, the Escape back-button chain and tap detection for pooled touch effects,
 * while FixedUpdate times window enter animations.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;
using Spine.Unity;
using ILRuntime.CLR.TypeSystem;
using BRASANO.Game;

namespace UIFramework
{
    public partial class UISystem : ISubClientSystem , IAssetHolder, IBackButtonObserver
    {

        #region interface

        //UI GUI_Root 定義
        public const string UI_GUI_ROOT_PATH = "Prefab/GUI_Root.prefab";
        
        //Sorting Layer設定路徑定義
        public const string UI_SORTING_LAYER_DEFAULT_SETTING_PATH = "Setting/UISortingLayerSetting.asset";
        /// <summary>
        /// This path is loaded at PatchDone through SettingLoaderAdapt. The default path above is
        /// loaded at init and stays in use only until this one arrives.
        /// </summary>
        public const string UI_SORTING_LAYER_SETTING_PATH = "Assets/Res/Setting/UISortingLayerSetting.asset";

        //UI 字型位置定義
        public const string UI_FONT_SANS_PATH = "Assets/Res/Font/TrueType/TaipeiSansTCBeta-Regular.ttf";
        public const string UI_FONT_EMOJI_PATH = "Assets/Res/Font/TrueType/NotoColorEmoji.ttf";

        /// <summary>
        /// Set by RemoveWnd and EnableGCFlag. Update asks PerformanceSystem.TriggerGC every frame
        /// and clears the flag only once that call returns true.
        /// </summary>
        private bool _gcFlag = false;

        /// <summary>
        /// Set in DoSystemInit and nulled in OnDestroy. Static members dereference it directly;
        /// only SendUIEvent, UnRegisterUIEvent and EnableGCFlag check it for null first.
        /// </summary>
        private static UISystem _instance;

        /// <summary>
        /// Registry by window id, kept in step with _wndList by AddWnd and RemoveWnd. The list
        /// gives Update and BroadcastUIEvent an iteration order.
        /// </summary>
        private Dictionary<string, UIWnd> _wndInstanceDB;
        private List<UIWnd> _wndList;

        /// <summary>
        /// The GUI_Root parts are found in the instantiated root and stay null until its load
        /// callback has run.
        /// </summary>
        private GameObject _guiRoot;
        private Camera _guiCamera;
        private Canvas _rootCanvas;
        private RectTransform _rootRect;
        private CanvasScaler _canvasScaler;

        private CommandBufferBlur _commandBufferBlur;
        /// <summary>
        /// Reference count of EnableUIBackgroundBlur requests. The blur component is enabled while
        /// the count is above zero, and the count never drops below zero.
        /// </summary>
        private int _commandBufferUsingCounter = 0;

        /// <summary>
        /// Ids of open windows in stack order, newest last. ProcessOpenWnd moves a reopened id to
        /// the end, and the back-button chain and the order refresh both walk this list.
        /// </summary>
        private List<string> _openWndList;
        /// <summary>
        /// Lowest canvas order of each sorting layer's band, filled by InitSortingLayer.
        /// </summary>
        private Dictionary<string, int> _sortingLayerToStartOrder = new Dictionary<string, int>();
        /// <summary>
        /// For each layer, the orders in use, stored as offsets from the band start. A new order is
        /// appended one above the last, so the list stays ascending and its last entry belongs to
        /// the top window.
        /// </summary>
        private Dictionary<string, List<int>> _sortingLayerToOrderList = new Dictionary<string, List<int>>();

        /// <summary>
        /// Number of window loads in flight, raised and lowered by EnableLoadingShort.
        /// </summary>
        private int _loadingWnd = 0;
        /// <summary>
        /// Set at PatchDone. Before that, loads are counted but no short-loading window is opened.
        /// </summary>
        private bool _isPatchDone = false;

        /// <summary>
        /// Three views of the back-button registrations, kept in step: observer to priority,
        /// priority to observer, and the priorities sorted ascending. Each priority and each
        /// observer can appear only once.
        /// </summary>
        private Dictionary<IBackButtonObserver, int> _backButtonObserverToPriotity = new Dictionary<IBackButtonObserver, int>();
        private Dictionary<int, IBackButtonObserver> _priorityToBackButtonObserver = new Dictionary<int, IBackButtonObserver>();
        private List<int> _backButtonPriority = new List<int>();
        private List<IUISystemObserver> _observerList;
        private UIWidget _nowFocusWidget;
        /// <summary>
        /// Maps an event id to the window ids registered through RegisterUIEvent;
        /// SendRegisterUIEvent reads it.
        /// </summary>
        private Dictionary<int, List<string>> _uiEventToEWndFormIds;
        private UISortingLayerSetting _sortingLayerSetting;
        /// <summary>
        /// Width of each layer's order band: 65535 divided by the number of sorting layers.
        /// </summary>
        private int _orderInterval;

        /// <summary>
        /// Each scene check compares NowScene with a single LoadSceneType, reading through
        /// _instance.
        /// </summary>
        public static bool IsInCityScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GameCity;
            }
        }

        public static bool IsInZoneScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GameZone;
            }
        }

        public static bool IsInMapScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GameMap;
            }
        }

        public static bool IsInEntryScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GameEntry;
            }
        }

        public static bool IsInPVPScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GamePVP;
            }
        }
        public static bool IsInBattlefieldScene
        {
            get
            {
                return _instance.NowScene == LoadSceneType.GameBattlefield;
            }
        }

        public static bool IsReady
        {
            get
            {
                // Turns true once the GUI_Root load callback in DoSystemInit has instantiated the
                // root. The camera, canvas and scaler getters return null before that.
                return _instance._guiRoot != null;
            }
        }
        /// <summary>
        /// Only one widget holds focus at a time; focusing another replaces it without notifying
        /// the previous one.
        /// </summary>
        public static void FocusWidget(UIWidget widget)
        {
            _instance._nowFocusWidget = widget;
        }

        public static bool IsFocusWidget(UIWidget widget)
        {
            if (_instance._nowFocusWidget == widget)
            {
                return true;
            }
            return false;
        }

        //取消當前焦點
        public static void DisableFocusWidget()
        {
            _instance._nowFocusWidget = null;
        }

        //釋放實際焦點
        public static void ReleaseWidget(UIWidget widget)
        {
            // Focus is cleared only if this widget still holds it, so a widget that releases late
            // cannot drop focus that has moved to another widget.
            if (_instance._nowFocusWidget != widget)
                return;
            _instance._nowFocusWidget = null;
        }

        public static RectTransform GetRootRectTransform()
        {
            return _instance._rootRect;
        }
        public static Camera GetGUICamera()
        {
            return _instance._guiCamera;
        }
        #region 磁碟載入檢測
        public static bool PreloadingDone
        {
            get
            {
                // True whenever WndLoaderAdpat reports no load in progress. The async window
                // helpers below wait on this before showing windows.
                return !WndLoaderAdpat.IsLoading;
            }
        }

        public static bool IsProcessingLoadWnd
        {
            get
            {
                // Nonzero from EnableLoadingShort(true) in ImpLoadUI until the matching
                // EnableLoadingShort(false) in LoadWndDone.
                return _instance._loadingWnd != 0;
            }
        }

        public static bool IsCommandBufferUsing
        {
            get
            {
                return _instance._commandBufferUsingCounter > 0;
            }
        }

        public static float DPIFactor
        {
            get
            {
                // The value is 400 times the fixed DPI factor divided by the screen dpi, capped at
                // 1. A Screen.dpi of 0 is raised to 1 first, so there is no division by zero.
                // Example: dpi 480 and factor 1 give 400 / 480 ≈ 0.83, while any dpi up to 400
                // gives 1.
                return Mathf.Min(400f * QualitySettings.resolutionScalingFixedDPIFactor / Mathf.Max(Screen.dpi, 1f), 1f);
            }
        }
        #endregion
        public static void Register(IUISystemObserver observer)
        {
            // Duplicates are ignored, so each observer is notified once per change, in
            // registration order.
            if (_instance._observerList.Contains(observer))
                return;

            _instance._observerList.Add(observer);
        }

        public static void UnRegister(IUISystemObserver observer)
        {
            _instance._observerList.Remove(observer);
        }

        private void NotifyObserverOpenWndList(List<string> wndList)
        {
            // Each observer receives the live _openWndList itself rather than a copy.
            for (int iCnt = 0; iCnt < _instance._observerList.Count; ++iCnt)
            {
                _instance._observerList[iCnt].OnNotifyOpenWndList(wndList);
            }
        }

        public static void RegisterUIEvent(string eWndFormId, int eventID)
        {
            List<string> list;
            // The list for an event id is created on first registration. Registering the same
            // window twice for one event keeps a single entry.
            if (!_instance._uiEventToEWndFormIds.TryGetValue(eventID, out list))
            {
                list = new List<string>();
                _instance._uiEventToEWndFormIds[eventID] = list;
            }
            if (list.Contains(eWndFormId))
                return;
            list.Add(eWndFormId);
        }
        public static void UnRegisterUIEvent(string eWndFormId, int eventID)
        {
            // Returns quietly when _instance or the map is null, so it can run after OnDestroy.
            if (_instance == null)
                return;
            if (_instance._uiEventToEWndFormIds == null)
                return;
            List<string> list;
            if (!_instance._uiEventToEWndFormIds.TryGetValue(eventID, out list))
                return;
            list.Remove(eWndFormId);
        }
        public static void SendRegisterUIEvent(MainScript.UIFramework.UIEventID eventID, object data = null)
        {
            SendRegisterUIEvent((int)eventID, data);
        }

        public static void SendRegisterUIEvent(int eventID, object data = null)
        {
            List<string> list;
            // Nothing happens for an event with no registrations. Each registered id goes through
            // SendUIEvent, which skips windows that are not loaded.
            if (!_instance._uiEventToEWndFormIds.TryGetValue(eventID, out list))
                return;
            for (int i = 0; i < list.Count; i++)
            {
                SendUIEvent(list[i], eventID, data);
            }
        }

        public static void SendUIEvent(string targetWnd, MainScript.UIFramework.UIEventID evId, object data = null)
        {
            SendUIEvent(targetWnd, (int)evId, data);
        }

        public static void BroadcastUIEvent(MainScript.UIFramework.UIEventID evId, object data = null)
        {
            BroadcastUIEvent((int)evId, data);
        }

        public static void SendUIEvent(string targetWnd, int evId, object data = null)
        {
            if (_instance == null)
            {
                CommonUtility.Debug.LogError("Send UI Envent Faild Because UI Instacne Is Null");
                return;
            }
            // Windows that are not loaded are skipped without a log. Loaded windows get the event
            // whether they are open or hidden, since no visibility check is made here.
            var wnd = _instance.GetWnd(targetWnd);
            if (wnd == null)
                return;
            wnd.NotifyUIEvent(evId, data);
        }
        public static void BroadcastUIEvent(int evId, object data = null)
        {
            // The event goes to every loaded window in _wndList, open or hidden.
            for (int i = 0; i < _instance._wndList.Count; i++)
            {
                _instance._wndList[i].NotifyUIEvent(evId, data);
            }
        }
        #endregion

        public override void EnterFlow(ClientSystemFlow flow)
        {
            // The sorting-layer asset can only be read after patching. Until its callback runs,
            // _sortingLayerSetting is null and GetOrder keeps the window's current order.
            if (flow == ClientSystemFlow.PatchDone)
            {
                _sortingLayerSetting = null;
                SettingLoaderAdapt.LoadSetting<UISortingLayerSetting>(UISystem.UI_SORTING_LAYER_SETTING_PATH, (UnityEngine.Object obj) =>
                 {
                     _sortingLayerSetting = obj as UISortingLayerSetting;
                     if(_sortingLayerSetting == null)
                     {
                         CommonUtility.Debug.LogError("讀取Sorting Layer 失敗", null);
                         return;
                     }
                     // InitSortingLayer empties every used-order list. RefreshNowOpenWndOrder then
                     // renumbers all open windows from the bottom of their layers, in stack order.
                     InitSortingLayer();

                     //重整當前開啟中的視窗Order
                     RefreshNowOpenWndOrder();

                 });
                // Set right away, before the setting callback runs. From here on, the first of any
                // overlapping window loads opens WndForm_LoadingShort.
                _isPatchDone = true;
            }
            else if (flow == ClientSystemFlow.AllInitDone)
            {
                //預加載主要字型
                ChatLoaderAdapt.PreloadFont();
            }
        }

        #region 生命週期
        /// <summary>
        /// Sets up the window registry and lists, registers itself for the back button, loads the
        /// default sorting layers and the builtin GUI_Root (whose camera, canvas and scaler the UI
        /// uses; IsReady turns true once it is there), then the touch effect.
        /// </summary>
        protected override void DoSystemInit(object initData)
        {
            // This assignment must come first: RegisterBackButtonObserver below, and every static
            // member, reach state through _instance.
            _instance = this;
            _wndInstanceDB = new Dictionary<string, UIWnd>();
            _wndList = new List<UIWnd>();
            _openWndList = new List<string>();
            _observerList = new List<IUISystemObserver>();
            _uiEventToEWndFormIds = new Dictionary<int, List<string>>();
            _waitWndInList = new List<WaitWndInAnimationFinish>();
            _waitWndInPool = new Queue<WaitWndInAnimationFinish>();
            // UISystem registers itself as a back-button observer at the UI priority. Its own
            // OnClickBackButton offers Escape to the open windows.
            RegisterBackButtonObserver(this, BackButtonObserverPriority.UI);

            SettingLoaderAdapt.LoadSetting<UISortingLayerSetting>(UI_SORTING_LAYER_DEFAULT_SETTING_PATH, (UnityEngine.Object obj) =>
            {
                // The patched setting loaded at PatchDone replaces this one.
                if (_sortingLayerSetting != null)
                    return;
                _sortingLayerSetting = obj as UISortingLayerSetting;
                if (_sortingLayerSetting == null)
                {
                    CommonUtility.Debug.LogError("讀取Sorting Layer 失敗 : " + UI_SORTING_LAYER_DEFAULT_SETTING_PATH, null);
                    return;
                }
                InitSortingLayer();
            });

            WndLoaderAdpat.LoadPrefab(UI_GUI_ROOT_PATH, (UnityEngine.Object obj) =>
            {
                var template = obj as GameObject;
                if (template == null)
                {
                    CommonUtility.Debug.LogError("GUI_Root Load Faild Because " + UI_GUI_ROOT_PATH + " Can't Find");
                    return;
                }
                // The root is instantiated under this object's transform, and the clone suffix is
                // removed from its name.
                var root = UnityEngine.Object.Instantiate(template, transform, false);
                root.name = root.name.Replace("(Clone)", "");
                _guiCamera = root.GetComponentInChildren<Camera>(true);
                _rootCanvas = root.GetComponentInChildren<Canvas>(true);
                // Falls back to the root's own transform when GUI_Root has no Canvas; the cast
                // yields null if that transform is not a RectTransform.
                _rootRect = _rootCanvas != null ? _rootCanvas.transform as RectTransform : root.transform as RectTransform;
                _canvasScaler = root.GetComponentInChildren<CanvasScaler>(true);
                _commandBufferBlur = root.GetComponentInChildren<CommandBufferBlur>(true);
                if (_commandBufferBlur != null)
                {
                    // The blur starts disabled; only EnableUIBackgroundBlur turns it on.
                    _commandBufferBlur.enabled = false;
                }
                _guiRoot = root;

                // Loaded inside the GUI_Root callback because InitTouchEffect hands _guiCamera to
                // the touch canvas.
                WndLoaderAdpat.LoadPrefab(TOUCH_EFFECT_PREFAB_PATH, (UnityEngine.Object fx) =>
                {
                    _touchEffectTemplate = fx as GameObject;
                    if (_touchEffectTemplate == null)
                    {
                        CommonUtility.Debug.LogError("Touch Effect Load Faild Because " + TOUCH_EFFECT_PREFAB_PATH + " Can't Find");
                        return;
                    }
                    InitTouchEffect();
                });
            });
        }

        private void Awake()
        {
        }

        public static Vector2 UIScreenPosFixByScene(Vector2 anchorPos)
        {
            // Scales an anchored position by GetUIScreenRatio, which is the width ratio in the
            // city scene and the height ratio elsewhere. The two methods below force one ratio or
            // the other.
            return anchorPos * GetUIScreenRatio();
        }

        public static Vector2 UIScreenPosFixByWidth(Vector2 anchorPos)
        {
            return anchorPos * UIScreenRatioByWidth();
        }

        public static Vector2 UIScreenPosFixByHeight(Vector2 anchorPos)
        {
            return anchorPos * UIScreenRatioByHeight();
        }

        public static float GetUIScreenRatio()
        {
            if (IsInCityScene)
            {
                return UIScreenRatioByWidth();
            }
            else
            {
                return UIScreenRatioByHeight();
            }
        }

        //取得寬度的比較資訊
        public static float UIScreenRatioByWidth()
        {
            // The ratio stays 1 unless the root rect is wider than the reference resolution, with
            // both widths floored to ints for the comparison. In that case it is the root aspect
            // divided by the reference aspect. Example: root 2400 x 1080 with reference 1920 x
            // 1080 gives 2.222 / 1.778 = 1.25.
            float ratio = 1f;
            int width = Mathf.FloorToInt(_instance._rootRect.rect.width);
            int refWidth = Mathf.FloorToInt(_instance._canvasScaler.referenceResolution.x);
            if (width > refWidth)
            {
                float scale = _instance._rootRect.rect.width / _instance._rootRect.rect.height;
                float refScale = _instance._canvasScaler.referenceResolution.x /_instance._canvasScaler.referenceResolution.y;
                ratio = scale / refScale;
            }
            CommonUtility.Debug.Log("UIScreenRatioByWidth:" + ratio);
            return ratio;
        }

        //取得高度的比較資訊
        public static float UIScreenRatioByHeight()
        {
            // Mirrors the width check: only a root taller than the reference changes the ratio,
            // which then becomes the reference aspect divided by the root aspect. Example: root
            // 1920 x 1440 against reference 1920 x 1080 gives 1.778 / 1.333 ≈ 1.33.
            float ratio = 1f;
            int height = Mathf.FloorToInt(_instance._rootRect.rect.height);
            int refHeight = Mathf.FloorToInt(_instance._canvasScaler.referenceResolution.y);
            if (height > refHeight)
            {
                float scale = _instance._rootRect.rect.width / _instance._rootRect.rect.height;
                ratio = _instance._canvasScaler.referenceResolution.x / _instance._canvasScaler.referenceResolution.y / scale;
            }
            CommonUtility.Debug.Log("UIScreenRatioByHeight:" + ratio);
            return ratio;

        }

#endregion

        public static bool IsOverUI(Lean.Touch.LeanFinger finger)
        {
            // Both LeanFinger flags are checked before the raycast, so a finger that Lean does not
            // report over the GUI counts as not over UI, whatever the raycast would find.
            return (finger.StartedOverGui || finger.IsOverGui) && IsOverUI(finger.ScreenPosition);
        }
        /// <summary>
        /// Classifies every GUI raycast hit at the position. Any hit carrying neither
        /// UIPassThroughButton nor UIPassThroughAbleImage makes the answer true. A
        /// UIPassThroughAbleImage hit counts as UI only when no UIPassThroughButton was hit
        /// anywhere in the list. No hits at all, or only UIPassThroughButton hits, give false.
        /// Example: a UIPassThroughAbleImage lying over a UIPassThroughButton yields false.
        /// </summary>
        public static bool IsOverUI(Vector2 screenPosition)
        {
            bool containsPassThroughButton = false;
            bool containsNotPassThroughAbleImage = false;
            bool containsOtherGuiUI = false;

            var list = Lean.Touch.LeanTouch.RaycastGui(screenPosition);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].gameObject.GetComponent<UIPassThroughButton>() != null)
                {
                    containsPassThroughButton = true;
                }
                else if (list[i].gameObject.GetComponent<UIPassThroughAbleImage>() != null)
                {
                    containsNotPassThroughAbleImage = true;
                }
                else
                {
                    containsOtherGuiUI = true;
                }
            }

            if (containsOtherGuiUI)
                return true;

            if (containsNotPassThroughAbleImage && !containsPassThroughButton)
                return true;

            return false;
        }

        public static Transform GetUIChildTrans(string wndFormName, string path)
        {
            // Logs and returns null when the window is not loaded. A missing child path is also
            // logged, and its null is still returned.
            UIWnd wnd = _instance.GetWnd(wndFormName);
            if (wnd == null)
            {
                CommonUtility.Debug.LogError("介面:" + wndFormName + " 尚未打開");
                return null;
            }

            Transform trans = wnd.GetTrans(path);
            if (trans == null)
            {
                CommonUtility.Debug.LogError("找不到:" + path);
            }
            return trans;
        }
        public static bool GetWndIsOpen(string wndFormName)
        {
            // Both conditions must hold: the id is in _openWndList and the window reports Visible.
            // Windows that are loaded but closed answer false.
            UIWnd wnd = _instance.GetWnd(wndFormName);
            if (wnd == null)
            {
                return false;
            }
            else if (_instance._openWndList.Contains(wndFormName) && wnd.Visible)
            {
                return true;
            }
            return false;
        }

        public static List<string> GetOpenWnds()
        {
            // Returns the live stack list itself. Changes made through it alter the open-window
            // stack that ordering and the back button rely on.
            return _instance._openWndList;
        }

        public static void PreloadWndObj(string eWndFormID)
        {
            WndLoaderAdpat.PreloadWnd(AssetUtility.GetWndPath(eWndFormID));
        }

        #region 屏障
        public static bool WndExist(string id)
        {
            // Checks only the registry, so it is true for any loaded window, shown or hidden.
            if (_instance.GetWnd(id) == null)
                return false;
            return true;
        }

        public static bool IsWndVisible(string id)
        {
            UIWnd wnd = _instance.GetWnd(id);
            if (wnd == null)
                return false;
            // Uses Unity's isActiveAndEnabled, which can differ from GetWndIsOpen's
            // open-list-and-Visible check.
            return wnd.isActiveAndEnabled;
        }
        #endregion

        #region 子視窗
        public static async void LoadSubWnd(UIWnd parentWnd, string eWndFormID, IUIData uiData, bool isShow, Action<UIWnd> callback)
        {
            // ImpLoadUI starts the load. If the window is not yet in the registry, this waits
            // until no preload is running and then reads the registry again. The callback receives
            // that result, which is null if the load failed; it is invoked without a null check,
            // so it must be supplied. Because the method is async void, the call returns before
            // the callback runs.
            _instance.ImpLoadUI(eWndFormID, uiData, isShow);
            if (!_instance.GetWnd(eWndFormID))
            {
                await new WaitUntil(() => PreloadingDone);
            }
            var wnd = _instance.GetWnd(eWndFormID);

            callback(wnd);
        }

        public static void DetachSubWnd(UIWnd subWnd)
        {
            // Hides the window and puts it back under GUI_Root, keeping its local transform values
            // through the false argument, so a sub window taken into another parent returns to the
            // root.
            subWnd._SetVisible(false, null, true);
            subWnd.transform.SetParent(_instance._guiRoot.transform, false);
        }
        #endregion

        public static void LoadWnd(string eWndFormID, bool isShow = false, IUIData uiData = null, Action<UIWnd> callback = null)
        {
            CommonUtility.Debug.Log("Open UI:" + eWndFormID);
            // A window that is already loaded is initialised and shown at once. Any other window
            // is loaded first, and callback runs once it is ready.
            _instance.ImpLoadUI(eWndFormID, uiData, isShow, callback);
        }


        public static void ReleaseWnd(string wndID)
        {
            // Unknown ids are ignored.
            UIWnd wnd = _instance.GetWnd(wndID);
            if (wnd == null)
                return;
            ReleaseWnd(wnd);

        }
        public static void ReleaseWnd(UIWnd wnd)
        {
            // The window is first hidden through SetUIVisible. RemoveWnd then releases its asset,
            // drops it from the registry and destroys the object.
            SetUIVisible(wnd.WndID, false);
            _instance.RemoveWnd(wnd);
        }

        public static void CloseUI(string eWndFormID)
        {
            var targetWnd = _instance.GetWnd(eWndFormID);
            if (targetWnd != null)
            {
                // Hides the window with a null data argument. It does nothing for a window that is
                // not loaded, so it cannot cancel a load that is still pending.
                targetWnd._SetVisible(false, null, true);
            }
        }

        public static void SetUIVisible(string eWndFormID, bool visible, IUIData uiData = null)
        {
            var targetWnd = _instance.GetWnd(eWndFormID);
            if (targetWnd != null)
            {
                // Shows or hides a loaded window, passing uiData along. Unknown ids are ignored,
                // so this never starts a load.
                targetWnd._SetVisible(visible, uiData, true);
            }
        }

        public static void EnableUIBackgroundBlur(bool active)
        {
            if (_instance._commandBufferBlur == null)
            {
                CommonUtility.Debug.LogError("EnableUIBackgroundBlur failed! No CommandBufferBlur component!", null);
                return;
            }
            // Each true adds one user and each false removes one, with the count floored at zero.
            // Example: true, true, false leaves the count at 1, so the blur stays enabled until a
            // second false.
            _instance.AddCommandBufferUsingCounter(active ? 1 : -1);
            _instance._commandBufferBlur.enabled = IsCommandBufferUsing;
        }

        public static Vector2 CanvasReferenceResolution()
        {
            return _instance._canvasScaler.referenceResolution;
        }

        #region Private 

        public static void ProcessOpenWnd(string eWndFormID, Canvas canvas)
        {
            // An id not yet in the stack is appended; an id already there is moved to the end and
            // treated as a repeat open. Observers hear the new stack in both cases.
            int idx = _instance._openWndList.IndexOf(eWndFormID);
            bool repeatOpen = false;
            if (idx < 0)
            {
                _instance._openWndList.Add(eWndFormID);
                _instance.NotifyObserverOpenWndList(_instance._openWndList);
            }
            else
            {
                _instance._openWndList.RemoveAt(idx);
                _instance._openWndList.Add(eWndFormID);
                _instance.NotifyObserverOpenWndList(_instance._openWndList);
                repeatOpen = true;
            }

            // For a repeat open, the canvas's current order is passed so that GetOrder can free
            // that slot before handing out the top one.
            canvas.sortingOrder = _instance.GetOrder(eWndFormID, canvas.sortingOrder, repeatOpen);
            _instance.AddWndStack(eWndFormID);
        }

        public static void ProcessCloseWnd(string eWndFormID, Canvas canvas)
        {
            // Windows not in the stack are ignored, so a second close does not return an order
            // twice.
            if (_instance._openWndList.IndexOf(eWndFormID) < 0)
                return;

            _instance._openWndList.Remove(eWndFormID);
            _instance.NotifyObserverOpenWndList(_instance._openWndList);
            // Frees the canvas order inside its layer so the next GetOrder can reuse that space.
            _instance.ReturnOrder(eWndFormID, canvas.sortingOrder);
            _instance.RemoveWndStack(eWndFormID);
        }

        // _openWndList is the window stack (newest last; an open moves the window to the top), kept
        // by the two callers just before these calls, so no second copy is kept here.
        private void AddWndStack(string eWndFormID)
        {
        }

        private void RemoveWndStack(string eWndFormID)
        {
        }

        public static void ForceNotifyNowOpenWndList()
        {
            // Republishes the current stack to observers without changing it.
            _instance.NotifyObserverOpenWndList(_instance._openWndList);
        }

        #endregion

        #region private
        private void ImpLoadUI(string eWndFormID, IUIData uiData, bool isShow, Action<UIWnd> callBack = null)
        {
            var wnd = GetWnd(eWndFormID);

            if (wnd != null)
            {
                var withAnimation = isShow;

                // InitWndAction is not awaited here. With isInitUI false it contains no await, so
                // it finishes before callBack is called.
                InitWndAction(wnd, uiData, isShow, withAnimation);
                if (callBack != null)
                {
                    callBack(wnd);
                }
            }
            else
            {
                // Windows that are not loaded go through WndLoaderAdpat by the asset path for
                // their id. EnableLoadingShort(true) here is balanced by EnableLoadingShort(false)
                // in LoadWndDone.
                var path = AssetUtility.GetWndPath(eWndFormID);

                EnableLoadingShort(true);
                WndLoaderAdpat.LoadWnd(path, (UnityEngine.Object o) =>
               {
                   LoadWndDone(eWndFormID, uiData, isShow, path, o, callBack);
               }
               );

            }
        }

        private async void LoadWndDone(string eWndFormID, IUIData uiData, bool isShow, string path, UnityEngine.Object wndObject, Action<UIWnd> callBack = null)
        {
            // The registry is checked again because another load of the same id may have created
            // the window while this one was pending; in that case the loaded object is not
            // instantiated again.
            UIWnd wnd = GetWnd(eWndFormID);
            bool isNewCreateWnd = false;

            if (wnd == null)
            {
                //非預先建立的視窗，嘗試從磁碟載入
                var orgobj = wndObject as GameObject;
                // A failed asset, or a prefab without a UIWnd, lowers the loading count and
                // returns without calling callBack.
                if (orgobj == null)
                {
                    CommonUtility.Debug.LogError("Wnd Load Faild Because " + path + " Can't Find");
                    EnableLoadingShort(false);
                    return;
                }
                wnd = orgobj.GetComponent<UIWnd>();
                if (wnd == null)
                {
                    CommonUtility.Debug.LogError("Wnd Load Faild Because " + path + " No Attach UIWnd Component");
                    EnableLoadingShort(false);
                    return;
                }
                if (isShow)
                {
                    PerformanceSystem.SetHighPerformanceMode(10);
                }
                // The prefab is instantiated through PerformanceSystem; a null result also lowers
                // the loading count.
                var go = PerformanceSystem.InstantiateObj<GameObject>(orgobj);

                if (go == null)
                {
                    EnableLoadingShort(false);
                    return;
                }
                go.name = go.name.Replace("(Clone)", "");

                // The UIWnd is taken from the clone, because the one read above belongs to the
                // prefab.
                wnd = go.GetComponent<UIWnd>();
                if (wnd == null)
                {
                    return;
                }
                // 有可能被外部接走了 所以才加入GUI_ROOT
                wnd.transform.SetParent(_guiRoot.transform, false);
                // The window is parented and registered before InitWndAction, so GetWnd already
                // finds it while it initialises.
                AddWnd(eWndFormID, wnd);
                isNewCreateWnd = true;
            }

            var withAnimation = isShow;

            // Awaited here, unlike in ImpLoadUI, so callBack and the loading-count decrement both
            // wait for the preload wait inside InitWndAction.
            await InitWndAction(wnd, uiData, isShow, withAnimation, isNewCreateWnd);

            if (callBack != null)
            {
                callBack(wnd);
            }
            EnableLoadingShort(false);
        }

        private async Task InitWndAction(UIWnd wnd, IUIData uiData, bool visible, bool withAnimation, bool isInitUI = false)
        {
            // InitWndByUISystem runs first for new and reused windows alike, before visibility is
            // set.
            wnd.InitWndByUISystem(this, uiData);

            if (isInitUI && !IgnoreAtlasProcessUI(wnd))
            {
                // For a freshly created window, turning it on and off once makes Unity run its
                // activation callbacks before visibility is set. If WndLoaderAdpat is still
                // loading after that, showing waits until loading ends.
                wnd.gameObject.SetActive(true);
                wnd.gameObject.SetActive(false);

                if (WndLoaderAdpat.IsLoading)
                {
                    await new WaitUntil(() => PreloadingDone == true);
                }
            }

            wnd._SetVisible(visible, uiData, withAnimation);
        }

        private bool IgnoreAtlasProcessUI(UIWnd wnd)
        {
            // WndForm_ChatPanel skips both that activation toggle and the preload wait.
            if (wnd.WndID == "WndForm_ChatPanel")
                return true;
            return false;
        }
        #endregion
        private void OnDestroy()
        {
            // After this, static members that dereference _instance without a null check need a
            // new UISystem to run.
            _instance = null;
        }

        private void Update()
        {
            if (_gcFlag)
            {
                // GC is retried every frame until PerformanceSystem.TriggerGC reports success.
                if (PerformanceSystem.TriggerGC())
                {
                    _gcFlag = false;
                }
            }
            for (int i = 0; i < _wndList.Count; ++i)
            {
                // Destroyed windows compare equal to null in Unity and are skipped here.
                if (_wndList[i] == null) continue;
                _wndList[i].DoUpdate();
            }

            DetectBackButton();
            DetectTouch();
        }

        private void FixedUpdate()
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the wait timers
            // advance by fixed steps.
            CheckWaitInAnimationFinish(Time.deltaTime);
        }

        #region wnd manager
        void AddWnd(string name, UIWnd wnd)
        {
            // Only the first window registered under an id is kept; later calls with the same id
            // change nothing.
            if (GetWnd(name))
                return;

            _wndList.Add(wnd);
            _wndInstanceDB.Add(name, wnd);
        }
        void RemoveWnd(UIWnd wnd)
        {
            //清除當前Wnd引用的AB
            AssetLoader.AssetRequests.ReleaseAsset(AssetUtility.GetWndPath(wnd.WndID));
            _wndList.Remove(wnd);
            _wndInstanceDB.Remove(wnd.WndID);
            // The GameObject is destroyed after both collections have dropped it, and then Update
            // is flagged to run a GC.
            UnityEngine.Object.Destroy(wnd.gameObject);

            _gcFlag = true;
        }
        UIWnd GetWnd(string name)
        {
            // Returns null for unknown ids; callers use this as their check for whether a window
            // is loaded.
            if (_wndInstanceDB.ContainsKey(name))
            {
                return _wndInstanceDB[name];
            }

            return null;
        }
        void AddCommandBufferUsingCounter(int times)
        {
            _commandBufferUsingCounter += times;
            // The clamp keeps extra disables from pushing the count below zero, which would
            // otherwise delay a later enable.
            if (_commandBufferUsingCounter < 0)
            {
                _commandBufferUsingCounter = 0;
            }
        }
        #endregion

        #region Loading
        void EnableLoadingShort(bool active)
        {
            if (active)
            {
                // Counts overlapping loads. The short loading window opens only when the count
                // goes from 0 to 1 after patching, and ShortLoadUILoadDone is sent when the count
                // returns to 0. Example: two loads in flight open the window once and signal done
                // after the second finishes.
                _loadingWnd++;
                if (_isPatchDone && _loadingWnd == 1)
                {
                    LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData() { Flag = LoadingShortFlag.LOADUI });
                }
            }
            else
            {
                _loadingWnd--;
                if (_loadingWnd == 0)
                {
                    UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.ShortLoadUILoadDone);
                }
            }
        }
        #endregion

        #region Sorting Layer 相關
        /// <summary>
        /// 初始化Sorting Layer設置
        /// </summary>
        private void InitSortingLayer()
        {
            if (_sortingLayerSetting == null)
            {
                CommonUtility.Debug.LogError("UISystem InitSortingLayer Error, _sortingLayerSetting is null");
                return;
            }
            // Both maps are rebuilt from scratch, so every used-order list is emptied on each
            // call.
            _sortingLayerToStartOrder.Clear();
            _sortingLayerToOrderList.Clear();
            _orderInterval = 0;

            // The 65535 orders are split evenly between the layers using integer division.
            // Example: 4 layers give an interval of 16383 and band starts of -32768, -16385, -2
            // and 16381, so the top band ends at 32763.
            _orderInterval = 65535;
            _orderInterval /= _sortingLayerSetting.UISortingLayerName.Count;

            for (int i = 0; i < _sortingLayerSetting.UISortingLayerName.Count; ++i)
            {
                string layerName = _sortingLayerSetting.UISortingLayerName[i];
                // Layer i starts at Int16.MinValue plus i intervals, so layers listed later in the
                // setting get higher order values.
                int order = (Int16.MinValue) + (i * _orderInterval);
                _sortingLayerToStartOrder.Add(layerName, order);
                _sortingLayerToOrderList.Add(layerName, new List<int>());
            }
        }

        private int GetOrder(string eWndFormID, int oriOrder, bool isRepeatOpen)
        {
            // Without a setting the window keeps its current order. A layer name missing from
            // either map gives order 0 after a log.
            if (_sortingLayerSetting == null)
                return oriOrder;
            string layerName = _sortingLayerSetting.GetSortingLayerName(eWndFormID);
            int layerStart = 0;
            if (!_sortingLayerToStartOrder.TryGetValue(layerName, out layerStart))
            {
                CommonUtility.Debug.LogError("UISystem GetOrder Error, _sortingLayerToStartOrder not contains layerName : " + layerName + ", return order 0");
                return 0;
            }

            List<int> orderList = null;
            if (!_sortingLayerToOrderList.TryGetValue(layerName, out orderList))
            {
                CommonUtility.Debug.LogError("UISystem GetOrder Error, _sortingLayerToOrderList not contains layerName : " + layerName + ", return order 0");
                return 0;
            }

            // Works in offsets from the layer start. Example with layer start -2 and used offsets
            // [1, 2]: a new window gets offset 3, which is canvas order 1. Reopening the window at
            // canvas order -1 (offset 1) first removes 1, leaving [2], then appends 3, so that
            // window moves above the other.
            oriOrder -= layerStart;
            if (isRepeatOpen && orderList.Contains(oriOrder))
            {
                orderList.Remove(oriOrder);
            }
            int order = 0; //該Layer第一個
            int count = orderList.Count;
            if (count > 0)
            {
                order = orderList[count - 1]; //比最後一個還大
            }
            ++order;

            // Offsets are capped at interval - 1 so they stay inside the band; once the cap is
            // reached, several windows can share that top offset.
            if (order >= _orderInterval)
            {
                //超出範圍，保持在最上層
                order = (_orderInterval) - 1;
                CommonUtility.Debug.LogError("UISystem GetOrder Error, newOrder over interval set to " + order);
            }
            orderList.Add(order);
            return order + layerStart;
        }

        private void ReturnOrder(string eWndFormID, int oriOrder)
        {
            if (_sortingLayerSetting == null)
                return;
            string layerName = _sortingLayerSetting.GetSortingLayerName(eWndFormID);
            int layerStart = 0;
            if (!_sortingLayerToStartOrder.TryGetValue(layerName, out layerStart))
            {
                CommonUtility.Debug.LogError("UISystem ReturnOrder Error, _sortingLayerToStartOrder not contains layerName : " + layerName);
                return;
            }

            List<int> orderList = null;
            if (!_sortingLayerToOrderList.TryGetValue(layerName, out orderList))
            {
                CommonUtility.Debug.LogError("UISystem ReturnOrder Error, _sortingLayerToWndList not contains layerName : " + layerName);
                return;
            }

            // Turns the canvas order back into an offset and removes one matching entry; an order
            // that is not in the list leaves the list unchanged.
            oriOrder -= layerStart;
            orderList.Remove(oriOrder);
        }

        private void RefreshNowOpenWndOrder()
        {
            for (int i = 0; i < _openWndList.Count; ++i)
            {
                string wndName = _openWndList[i];
                var wnd = GetWnd(wndName);
                if (wnd == null) { continue; }
                // Runs after InitSortingLayer has emptied the lists, so with isRepeatOpen false
                // each open window gets the next offset in its layer in stack order, oldest
                // lowest.
                int order = GetOrder(wndName, wnd.SortingOrder, false);
                wnd.SetSortingOrder(order);
            }
        }
        #endregion

        #region BackButton
        /// <summary>
        /// 訂閱處理返回按鈕的觀察者
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="priority"></param>
        public static void RegisterBackButtonObserver(IBackButtonObserver observer, int priority)
        {
            // A priority that is already taken, or an observer that is already registered, is
            // ignored without a log rather than replaced.
            if (_instance._backButtonPriority.Contains(priority))
                return;

            if (_instance._backButtonObserverToPriotity.ContainsKey(observer))
                return;

            _instance._backButtonPriority.Add(priority);
            _instance._priorityToBackButtonObserver.Add(priority, observer);
            _instance._backButtonObserverToPriotity.Add(observer, priority);
            // Kept ascending so that InvokeBackButton can walk from the end, highest priority
            // first.
            _instance._backButtonPriority.Sort();
        }

        /// <summary>
        /// 切換到優先處理返回按鈕的觀察者
        /// </summary>
        public static void ChangeToTopPriority()
        {
            int oldPriority;
            if (!_instance._backButtonObserverToPriotity.TryGetValue(_instance, out oldPriority))
                return;
            _instance._backButtonPriority.Remove(oldPriority);
            _instance._priorityToBackButtonObserver.Remove(oldPriority);
            _instance._backButtonObserverToPriotity.Remove(_instance);
            // Applies only to UISystem's own registration, which moves to int.MaxValue, so its
            // open windows are asked before observers at any lower priority.
            int newPriority = int.MaxValue;
            _instance._backButtonPriority.Add(newPriority);
            _instance._priorityToBackButtonObserver.Add(newPriority, _instance);
            _instance._backButtonObserverToPriotity.Add(_instance, newPriority);
            _instance._backButtonPriority.Sort();
        }

        /// <summary>
        /// 切換到最後處理返回按鈕的觀察者
        /// </summary>
        public static void ChangeToLowPriority()
        {
            int oldPriority;
            if (!_instance._backButtonObserverToPriotity.TryGetValue(_instance, out oldPriority))
                return;
            _instance._backButtonPriority.Remove(oldPriority);
            _instance._priorityToBackButtonObserver.Remove(oldPriority);
            _instance._backButtonObserverToPriotity.Remove(_instance);
            // Moves UISystem's own registration to int.MinValue, so every other registered
            // observer is asked first.
            int newPriority = int.MinValue;
            _instance._backButtonPriority.Add(newPriority);
            _instance._priorityToBackButtonObserver.Add(newPriority, _instance);
            _instance._backButtonObserverToPriotity.Add(_instance, newPriority);
            _instance._backButtonPriority.Sort();
        }

        /// <summary>
        /// 是否啟動返回按鈕功能
        /// </summary>
        /// <param name="enable"></param>
        public static void EnableBackButton(bool enable)
        {
            // Escape is ignored until this is called with true, because _backButtonEnable starts
            // false.
            _instance._backButtonEnable = enable;
        }

        /// <summary>
        /// 設置沒有收到返回按鈕呼叫時要反射的Callback
        /// </summary>
        /// <param name="action"></param>
        public static void SetNoInvokeBackButtonAction(Action action)
        {
            // This action runs when Escape reaches no observer that handles it; passing null
            // removes the fallback.
            _instance._noInvokeBackButtonAction = action;
        }

        private bool _backButtonEnable;
        private Action _noInvokeBackButtonAction;
        private void DetectBackButton()
        {
            if (!_backButtonEnable)
                return;
            // Only an Escape key-down triggers the chain, checked once per frame from Update.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                InvokeBackButton();
            }
        }
        private void InvokeBackButton()
        {
            var bInvoked = false;
            // Walks priorities from highest to lowest and stops at the first observer whose
            // OnClickBackButton returns true; the fallback action runs only if none did.
            for (int i = _backButtonPriority.Count - 1; i >= 0; --i)
            {
                var backButtonPriority = _backButtonPriority[i];
                if (_priorityToBackButtonObserver[backButtonPriority].OnClickBackButton())
                {
                    bInvoked = true;
                    break;
                }
            }
            if (!bInvoked && _noInvokeBackButtonAction != null)
            {
                _noInvokeBackButtonAction();
            }
        }

        bool IBackButtonObserver.OnClickBackButton()
        {
            // Offers the back button to open windows newest first. Ids with no loaded window are
            // skipped, and the first window that handles it ends the search.
            for (int i = _openWndList.Count - 1; i >= 0; --i)
            {
                var wnd = GetWnd(_openWndList[i]);
                if (wnd == null)
                    continue;
                if (wnd.OnClickBackButton())
                    return true;
            }
            return false;
        }
        #endregion
        #region Touch Effect
        private const string TOUCH_EFFECT_PREFAB_PATH = "Prefab/TouchFx.prefab";
        /// <summary>
        /// Size of the touch effect pool; taps reuse the effects in turn.
        /// </summary>
        private const int TOUCH_EFFECT_COUNT = 3;

        private RectTransform _touchEffectRoot;
        private Canvas _touchEffectCanvas;
        private GameObject _touchEffectTemplate;//父物件，若有子物件的話封包寫這個
        /// <summary>
        /// The two lists are index-aligned, one entry per pooled effect, and both are filled by
        /// InitTouchEffect.
        /// </summary>
        private List<ParticleSystem> _touchEffectParticleSystem;
        private List<RectTransform> _touchEffectRectList;
        private bool _touchEffectInitDone = false;
        /// <summary>
        /// Index of the last effect played; -1 makes the first tap use index 0.
        /// </summary>
        private int _useTouchEffectObjIdx = -1;
        /// <summary>
        /// Tap state shared by DetectTouch and OnFingerTap: down once a press begins, moved once it
        /// passes FINGER_MOVED_THRESHOLD, and up when it ends.
        /// </summary>
        private bool _fingerDown;
        private bool _fingerMoved;
        private bool _fingerUp;
        /// <summary>
        /// Records whether the press began over UI, as judged by IsOverUI. OnFingerTap uses it to
        /// keep effects for drags that started on UI.
        /// </summary>
        private bool _fingerStartedOverGui;

        public static void SetTouchEffectRootCamera(Camera camera)
        {
            // A null camera is ignored and the current one is kept; RestoreTouchEffectRootCamera
            // switches back to the GUI camera.
            if (camera == null)
                return;
            _instance._touchEffectCanvas.worldCamera = camera;
        }

        public static void RestoreTouchEffectRootCamera()
        {
            _instance._touchEffectCanvas.worldCamera = _instance._guiCamera;
        }

        private void InitTouchEffect()
        {
            GameObject touchEffectRootObj = new GameObject("TouchEffectRoot");
            // The touch effects get their own screen-space-camera canvas under UISystem, on the UI
            // layer and rendered by the GUI camera.
            _touchEffectCanvas = touchEffectRootObj.AddComponent<Canvas>();
            touchEffectRootObj.layer = LayerMask.NameToLayer("UI");
            _touchEffectRoot = touchEffectRootObj.transform as RectTransform;
            _touchEffectRoot.SetParent(transform);
            _touchEffectRoot.ResetUITrans();
            _touchEffectCanvas.worldCamera = _guiCamera;
            _touchEffectCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            _touchEffectCanvas.overrideSorting = true;
            // 0x7fff is the largest 16-bit sorting order. The bands from InitSortingLayer end at
            // 32766 at most, so this canvas stays above any order GetOrder hands out.
            _touchEffectCanvas.sortingOrder = 0x7fff;
            _touchEffectParticleSystem = new List<ParticleSystem>();
            _touchEffectRectList = new List<RectTransform>();
            for (int i = 0; i < TOUCH_EFFECT_COUNT; ++i)
            {
                GameObject touchEffectRect = UnityEngine.Object.Instantiate(_touchEffectTemplate, _touchEffectRoot, false);
                // Each pooled instance starts active at x 9999 and moves only when OnFingerTap
                // places it.
                touchEffectRect.transform.position = new Vector3(9999, 0, 0);
                touchEffectRect.SetActive(true);

                foreach (var ps in touchEffectRect.GetComponentsInChildren<ParticleSystem>())
                {
                    var main = ps.main;
                    // Looping is switched off on every child particle system, so one Play gives a
                    // single run per tap.
                    main.loop = false;
                }

                // Only the root's ParticleSystem is stored; the Play(true) and Stop(true) calls in
                // OnFingerTap reach its children.
                ParticleSystem touchEffect = touchEffectRect.GetComponent<ParticleSystem>();
                _touchEffectParticleSystem.Add(touchEffect);
                _touchEffectRectList.Add(touchEffectRect.transform as RectTransform);
            }
            _touchEffectInitDone = true;
        }

        /// <summary>
        /// Threshold in DPIFactor-scaled pixels, compared against by FingetIsMoved.
        /// </summary>
        private float FINGER_MOVED_THRESHOLD = 1f;

        /// <summary>
        /// Tracks one press at a time. When touches are present it latches the first touch's
        /// fingerId and follows only that finger; when there are none it reads mouse buttons 0 to 3
        /// instead. When the press ends, a tap is reported at the last tracked position and all tap
        /// state is reset.
        /// </summary>
        private void DetectTouch()
        {
            //TouchCount不為0
            if (Input.touchCount > 0)
            {
                if (_fingerDown == false)
                {
                    //第一隻手指按下
                    var firstTouch = Input.GetTouch(0);
                    // The start position and whether the press began over UI are captured once per
                    // press.
                    _fingerDown = true;
                    _fingerStartScreenPosition = firstTouch.position;
                    _fingerStartedOverGui = IsOverUI(firstTouch.position);
                    _fingerId = firstTouch.fingerId;
                }

                if (_fingerDown)
                {
                    for (int i = 0; i < Input.touchCount; ++i)
                    {
                        var touch = Input.GetTouch(i);
                        if (touch.fingerId == _fingerId)
                        {
                            if (!_fingerMoved)
                            {
                                // Once a press counts as moved, it stays moved for the rest of
                                // that press.
                                _fingerMoved = FingetIsMoved(touch.position);
                            }

                            _fingerNowScreenPosition = touch.position;

                            // Ended and Canceled both count as a release. _fingerId is cleared so
                            // that the next touch can latch.
                            if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                            {
                                _fingerUp = true;
                                _fingerId = -1;
                            }
                        }
                    }
                }
            }
            else
            {
                //沒有手指接觸, 改成滑鼠
                bool anyDown = false;
                bool anyUp = false;
                // Any of four mouse buttons counts: a held button starts or continues the press,
                // and a released button ends it.
                for (int i = 0; i < 4; ++i)
                {
                    anyDown |= Input.GetMouseButton(i);
                    anyUp |= Input.GetMouseButtonUp(i);
                }

                if (anyDown && !_fingerDown)
                {
                    _fingerDown = true;
                    _fingerStartScreenPosition = Input.mousePosition;
                    _fingerStartedOverGui = IsOverUI(Input.mousePosition);
                }

                if (_fingerDown)
                {
                    if (!_fingerMoved)
                        _fingerMoved = FingetIsMoved(Input.mousePosition);

                    // The position updates only while a button is held, so on the release frame
                    // the tap uses the last held position.
                    if (anyDown)
                        _fingerNowScreenPosition = Input.mousePosition;
                    if (anyUp)
                        _fingerUp = true;
                }
            }
            if (_fingerUp)
            {
                // The reset below runs whenever _fingerUp is set, whether or not a tap is
                // reported.
                if (_fingerDown)
                {
                    OnFingerTap(_fingerNowScreenPosition);
                }
                _fingerDown = false;
                _fingerMoved = false;
                _fingerUp = false;
                _fingerStartScreenPosition = Vector2.zero;
                _fingerNowScreenPosition = Vector2.zero;
            }
        }

        private bool FingetIsMoved(Vector2 nowScreenPosition)
        {
            // Example: at a DPIFactor of 0.83, a 2-pixel drift scores 1.67, above the threshold of
            // 1, so the press counts as moved.
            return (nowScreenPosition - _fingerStartScreenPosition).magnitude * DPIFactor > FINGER_MOVED_THRESHOLD;
        }

        /// <summary>
        /// -1 means no touch is latched; the mouse path never sets it.
        /// </summary>
        private int _fingerId = -1;
        private Vector2 _fingerStartScreenPosition = Vector2.zero;
        private Vector2 _fingerNowScreenPosition = Vector2.zero;

        /// <summary>
        /// Shows an effect for every press except one that began off UI and then moved. Plain taps
        /// anywhere, and presses that began over UI even if they moved, each play one effect.
        /// </summary>
        private void OnFingerTap(Vector2 screenPosition)
        {
            if (_touchEffectInitDone == false)
            {
                CommonUtility.Debug.LogError("Touch Effect not init");
                return;
            }

            //移動了就不顯示Effect, 判斷有無摸到UI
            if ((_fingerStartedOverGui == false && _fingerMoved == true))
            {
                return;
            }

            // Cycles round the pool: the indices go 0, 1, 2, 0, so a fourth quick tap restarts the
            // first effect.
            _useTouchEffectObjIdx++;
            if (_useTouchEffectObjIdx >= _touchEffectParticleSystem.Count)
            {
                _useTouchEffectObjIdx = 0;
            }

            ParticleSystem effect = _touchEffectParticleSystem[_useTouchEffectObjIdx];
            // Stopping emission before Play(true) restarts an effect that may still be running
            // from an earlier tap.
            effect.Stop(true, ParticleSystemStopBehavior.StopEmitting);
            effect.Play(true);

            Vector3 worldPos = _touchEffectCanvas.worldCamera.ScreenToWorldPoint(screenPosition);
            // The world point's z is dropped, placing the effect at z 0.
            _touchEffectRectList[_useTouchEffectObjIdx].position = new Vector3(worldPos.x, worldPos.y);
        }
        #endregion

        #region WaitInAnimationFinish
        private const float EXTEND_WAIT_TIME = 1f;
        /// <summary>
        /// Active timers; finished ones go back to _waitWndInPool for reuse.
        /// </summary>
        private List<WaitWndInAnimationFinish> _waitWndInList;
        private Queue<WaitWndInAnimationFinish> _waitWndInPool;

        /// <summary>
        /// 新增追蹤WndIn動畫資料，時間到後自動呼叫Wnd的OnUIViewIn，以供玩家點擊離開時可以調用OnUIViewOut
        /// </summary>
        /// <param name="wndId"></param>
        /// <param name="animationTime"></param>
        public static void AddWaitInAnimationFinish(string wndId, float animationTime)
        {
            // Each window id gets one timer. A second request for an id already tracked is
            // ignored, and the first duration is kept.
            var waitIn = _instance._waitWndInList.Find(data => data.WndId == wndId);
            if (waitIn != null)
                return;
            //Time.fixedDeltaTime有餘數誤差，故動畫時間讓他多一個單位
            animationTime += EXTEND_WAIT_TIME;
            // A pooled timer is reused when one is available; otherwise a new one is allocated.
            if (_instance._waitWndInPool.Count <= 0)
            {
                waitIn = new WaitWndInAnimationFinish(wndId, animationTime);
            }
            else
            {
                waitIn = _instance._waitWndInPool.Dequeue();
                waitIn.Set(wndId, animationTime);
            }
            _instance._waitWndInList.Add(waitIn);
        }

        /// <summary>
        /// 移除追蹤WndIn動畫資料
        /// </summary>
        /// <param name="wndId"></param>
        public static void RemoveWaitInAnimationFinish(string wndId)
        {
            var waitIn = _instance._waitWndInList.Find(data => data.WndId == wndId);
            if (waitIn == null)
                return;
            _instance.RemoveWaitInAnimationFinish(waitIn);
        }

        private void RemoveWaitInAnimationFinish(WaitWndInAnimationFinish waitWnd)
        {
            // Clear is called before the timer goes back to the pool, and Set gives it a new id
            // and time when it is taken out again.
            waitWnd.Clear();
            _waitWndInList.Remove(waitWnd);
            _waitWndInPool.Enqueue(waitWnd);
        }

        private void CheckWaitInAnimationFinish(float elapsedTime)
        {
            // Walks backward because finished timers are removed inside the loop.
            for (int i = _waitWndInList.Count - 1; i >= 0; --i)
            {
                var waitIn = _waitWndInList[i];
                waitIn.AddElapsedTime(elapsedTime);
                if (waitIn.IsOverTime)
                {
                    // When a timer runs out, OnUIViewIn is forced only if the window is still open
                    // and loaded; the timer is dropped either way. Example: a 0.5 s animation is
                    // tracked for 1.5 s.
                    if (_openWndList.Contains(waitIn.WndId))
                    {
                        var wnd = GetWnd(waitIn.WndId);
                        if (wnd != null)
                        {
                            wnd.OnUIViewIn();
                            CommonUtility.Debug.LogWarning("UISystem CheckWaitInAnimationFinish, Execute Wnd OnUIViewIn By UISystem");
                        }
                    }
                    RemoveWaitInAnimationFinish(waitIn);
                }
            }
        }
        #endregion


        #region 載入圖片實作
        /// <summary>
        /// Both overloads hand the load to SpriteLoaderAdapt with no callback, passing
        /// disableImgOnLoading through.
        /// </summary>
        public static void LoadImage(string path, Image img,bool disableImgOnLoading = true)
        {
            SpriteLoaderAdapt.LoadImage(path, img, null, disableImgOnLoading);
        }
        public static void LoadImage(string path, Image[] imgs, bool disableImgOnLoading = true)
        {
            SpriteLoaderAdapt.LoadImage(path, imgs, null, disableImgOnLoading);
        }

        #endregion

        public static void EnableGCFlag()
        {
            // Ignored when no UISystem exists; otherwise Update retries GC until it succeeds.
            if (_instance == null)
                return;
            _instance._gcFlag = true;
        }

        #region Camera Control Event Function

        /// <summary>
        /// The OnNowScene methods fire their EventNote in whatever scene is active. The OnMap
        /// methods, LookAtPos and LookAtPosAtY go through InvokeEventOnMap, which may switch scenes
        /// first.
        /// </summary>
        public static void LookAtSelfUnitOnNowScene(ulong serialId, bool immediate = false, Action callback = null)
        {
            EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_LOOK_AT_SELF_UNIT, new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Immediate = immediate, Callback = callback});
        }

        public static void LookAtPos(Vector3 pos, bool isLookWithY, bool immediate = false, float time = -1f, Action callback = null)
        {
            int eventId;
            BRASANO.Game.Camera.CameraLookSetupData setupData;
            // With isLookWithY the look uses Y 120 and event id 4500; without it, event id 4501 is
            // used and Y is not set.
            if (isLookWithY)
            {
                eventId = 4500;
                setupData = new BRASANO.Game.Camera.CameraLookSetupData
                {
                    Position = pos,
                    Y = 120f,
                    Immediate = immediate,
                    Time = time,
                    Callback = callback
                };
            }
            else
            {
                eventId = 4501;
                setupData = new BRASANO.Game.Camera.CameraLookSetupData {Position = pos, Immediate = immediate, Time = time, Callback = callback};
            }
            InvokeEventOnMap(eventId, setupData);
        }

        public static void LookAtPosOnNowScene(Vector3 pos, bool isLookWithY, bool immediate = false, float time = -1f, Action callback = null)
        {
            if (isLookWithY)
            {
                EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION_AT_Y, new BRASANO.Game.Camera.CameraLookSetupData
                {
                    Position = pos,
                    Y = 120f,
                    Immediate = immediate,
                    Time = time,
                    Callback = callback
                });
            }
            else
            {
                EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION, new BRASANO.Game.Camera.CameraLookSetupData {Position = pos, Immediate = immediate, Time = time, Callback = callback});
            }
        }

        public static void LookAtPosAtY(Vector3 pos, float y, bool immediate = false, float time = -1f, Action callback = null)
        {
            // Like LookAtPos with isLookWithY, but here the caller supplies Y.
            var eventId = 4500;
            var setupData = new BRASANO.Game.Camera.CameraLookSetupData {Position = pos, Y = y, Immediate = immediate, Time = time, Callback = callback};
            InvokeEventOnMap(eventId, setupData);
        }

        public static void LookAtPosAtYOnNowScene(Vector3 pos, float y, bool immediate = false, float time = -1f, Action callback = null)
        {
            EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION_AT_Y, new BRASANO.Game.Camera.CameraLookSetupData {Position = pos, Y = y, Immediate = immediate, Time = time, Callback = callback});
        }

        public static void FollowAndSelectSelfTroopOnMap(ulong serialId, bool immediate = false, Action callback = null)
        {
            var eventId = 4600;
            var setupData = new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Immediate = immediate, Callback = callback};
            InvokeEventOnMap(eventId, setupData);
        }

        public static void FollowAndSelectSelfTroopOnNowScene(ulong serialId, bool immediate = false, Action callback = null)
        {
            EventNote.Invoke(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP, new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Immediate = immediate, Callback = callback});
        }

        public static void FollowAndSelectSelfScoutOnMap(ulong serialId, bool immediate = false, Action callback = null)
        {
            int eventId = 4601;
            var setupData = new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Immediate = immediate, Callback = callback};
            InvokeEventOnMap(eventId, setupData);
        }
        
        public static void LookAtAndTapSelectUnitOnMap(ulong serialId, Vector3 pos, bool immediate = false, Action callback = null)
        {
            int eventId = 4550;
            var setupData = new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Position = pos, Immediate = immediate, Callback = callback};
            InvokeEventOnMap(eventId, setupData);
        }

        public static void LookAtAndTapSelectUnitOnNowScene(ulong serialId, Vector3 pos, bool immediate = false, Action callback = null)
        {
            EventNote.Invoke(EventNoteDefine.EVENT_WORLD_TOUCH_CONTROLLER_LOOK_AT_AND_SELECT_UNIT, new BRASANO.Game.Camera.CameraLookSetupData {SerialId = serialId, Position = pos, Immediate = immediate, Callback = callback});
        }

        public static void ScaleToTargetYAndPositionOnNowScene(Vector3 position, float y, bool immediate = false, float time = -1f, Action callback = null)
        {
            EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION, new BRASANO.Game.Camera.CameraLookSetupData {Position = position, Y = y, Immediate = immediate, Time = time, Callback = callback});
        }
        private static void InvokeEventOnMap(int eventNoteId, BRASANO.Game.Camera.CameraLookSetupData setupData)
        {
            // In the map scene the event fires immediately. Elsewhere it is stored as
            // scene-transit data and the scene switches to GameMap, so the camera event runs after
            // that scene has loaded.
            if (IsInMapScene)
            {
                EventNote.Invoke(eventNoteId, setupData);    
            }
            else
            {
                SceneSystem.RegisterSceneTransitData(SceneTransitDataGenerator.GenerateCameraEventOnAfterLoaded(eventNoteId, setupData));
                SceneSystem.SwitchToScene(LoadSceneType.GameMap);
            }
        }

        #endregion

        #region LoadingPercentLongSwitch
        /// <summary>
        /// Nothing in this class writes this value; IsLoadingUIEnd only reads it.
        /// </summary>
        public static float ProgressLerpNow
        {
            get;
            set;
        }

        public static bool IsLoadingUIEnd
        {
            get
            {
                // With no long-loading window loaded, loading counts as ended; otherwise it ends
                // once ProgressLerpNow reaches 0.94.
                var wnd = _instance.GetWnd("WndForm_LoadingLong");
                if (wnd == null)
                    return true;

                return ProgressLerpNow >= 0.94f;
            }
        }

        public static bool IsLongLoadingVisible
        {
            get
            {
                // False when the window has never been loaded; otherwise the window's Visible
                // flag.
                var wnd = _instance.GetWnd("WndForm_LoadingLong");
                if (wnd == null)
                    return false;

                return wnd.Visible;
            }
        }
        #endregion

        #region Show SystemWindow
        /// <summary>
        /// 開啟系統視窗
        /// </summary>
        /// <param name="data"></param>
        private async void OpenSystemWindow(UISystemWindowsData data)
        {
            // Both branches wait for PreloadingDone first. A window not yet loaded is loaded and
            // shown with the data; a loaded one is re-shown with the new data. The method is async
            // void, so callers continue at once.
            var sysWnd = "WndForm_SystemWindows";
            
            if (!_instance.GetWnd(sysWnd))
            {
                await new WaitUntil(() => PreloadingDone);
                LoadWnd(sysWnd, true, data);
            }
            else
            {
                await new WaitUntil(() => PreloadingDone);
                SetUIVisible(sysWnd, true, data);
            }
        }

        private async void OpenNotifyWindow(UINotifyWindowsData data)
        {
            // The notice is skipped entirely while teaching is active, unless the data sets
            // IsIgnoreTeach; otherwise it follows the same load-or-show pattern as
            // OpenSystemWindow.
            if (data.IsIgnoreTeach || !(TeachingSystem.TeachSystem.IsTeaching()))
            {
                var sysWnd = "WndForm_SystemWindows_Notice";
                if (!_instance.GetWnd(sysWnd))
                {
                    await new WaitUntil(() => PreloadingDone);
                    LoadWnd(sysWnd, true, data);
                }
                else
                {
                    await new WaitUntil(() => PreloadingDone);
                    SetUIVisible(sysWnd, true, data);
                }
            }
        }

        private async void OpenResourceFxWindow(UIParticleEmitDatas data)
        {
            var windowName = "WndForm_Resource_Fx";

            // This LoadWnd carries no data. The emit data reaches the window only through the
            // SetUIVisible call, made after any pending preload has finished.
            LoadWnd(windowName, true);

            if (!_instance.GetWnd(windowName))
            {
                await new WaitUntil(() => PreloadingDone);
            }
            SetUIVisible(windowName, true, data);
        }


        private async Task OpenTransitionWindow(bool isTransitionIn)
        {
            // The transition window's callback clears IsOnTransition, and the final wait holds the
            // returned Task until then, so awaiting SetTransitionIn or SetTransitionOut waits for
            // the whole transition.
            IsOnTransition = true;
            var windowName = "WndForm_Transitions";
            LoadWnd(windowName, true);
            if (!_instance.GetWnd(windowName))
            {
                await new WaitUntil(() => PreloadingDone);
            }
            var data = new UITransitionData(isTransitionIn);
            data.AddCallBack(() =>
            {
                IsOnTransition = false;
            });
            SetUIVisible(windowName, true, data);

            await new WaitUntil(() => !IsOnTransition);
        }

        private async Task OpenSeamlessTransitionWindow(bool isTransitionIn)
        {
            IsOnTransition = true;
            var windowName = "WndForm_SeamlessTransitions";
            LoadWnd(windowName, true);
            if (!_instance.GetWnd(windowName))
            {
                await new WaitUntil(() => PreloadingDone);
            }

            // For a seamless transition in, the camera is prepared before RenderSystem hands over
            // the temporary camera texture; a transition out passes no texture.
            if (isTransitionIn)
            {
                EventNote.Invoke(EventNoteDefine.EVENT_CAMERA_PREPARE_SEAMLESS_TRANSITION);
            }
            var data = isTransitionIn
                ? new WndForm_SeamlessTransitions.Data(true, await RenderSystem.RetrieveTempCameraTexture())
                : new WndForm_SeamlessTransitions.Data(false, null);

            // Seamless windows report their end through the data's OnTransitionEnd event rather
            // than through a callback added to the data.
            data.OnTransitionEnd += () => { IsOnTransition = false; };
            SetUIVisible(windowName, true, data);

            await new WaitUntil(() => !IsOnTransition);
        }

        /// <summary>
        /// 開啟 LocalBrowser Window
        /// </summary>
        /// <param name="data"></param>
        private async void OpenMarsLocalWebBrowserWindow(UIMarsLocalWebBrowserData data)
        {
            var wndID = "WndForm_MarsLocalWebBrowser";

            // Same wait-then-load-or-show pattern as OpenSystemWindow, using the browser data.
            if (!_instance.GetWnd(wndID))
            {
                await new WaitUntil(() => PreloadingDone);
                LoadWnd(wndID, true, data);
            }
            else
            {
                await new WaitUntil(() => PreloadingDone);
                SetUIVisible(wndID, true, data);
            }
        }

        /// <summary>
        /// 開啟系統視窗
        /// </summary>
        /// <param name="title">標題</param>
        /// <param name="context">內文</param>
        /// <param name="confirm">確認字串</param>
        /// <param name="cancel">取消字串</param>
        /// <param name="callback">點擊後回傳</param>
        public static void OpenFullSystemWindow(string title, string context, string confirm, string cancel, Action<UISystemWindowsActionType> callback)
        {
            // The system-window overloads below fill any missing strings from UIStringTable
            // (notice title, confirm, cancel) and all go through the private OpenSystemWindow.
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, confirm, cancel, callback));
        }

        /// <summary>
        /// 開啟的系統視窗
        /// </summary>
        /// <param name="context">內文</param>
        /// <param name="callback">點擊後回傳</param>
        public static void OpenSystemWindow(string context, Action<UISystemWindowsActionType> callback = null)
        {
            //系統公告
            string title = FormSystem.GetString(UIStringTable.T114_Notice);
            //確認
            string confirm = FormSystem.GetString(UIStringTable.T117_Confirm);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, confirm, callback));
        }

        /// <summary>
        /// 開啟的系統視窗
        /// </summary>
        /// <param name="context">內文</param>
        /// <param name="ok">確認字串</param>
        /// <param name="callback">點擊後回傳</param>
        public static void OpenSystemWindow(string context, string ok, Action<UISystemWindowsActionType> callback)
        {
            //系統公告
            string title = FormSystem.GetString(UIStringTable.T114_Notice);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, ok, callback));
        }

        /// <summary>
        /// 開啟的系統視窗
        /// </summary>
        /// <param name="context">內文</param>
        /// <param name="ok">確認字串</param>
        /// <param name="cancel">退出字串</param>
        /// <param name="callback">點擊後回傳</param>
        public static void OpenSystemWindow(string context, string ok, string cancel, Action<UISystemWindowsActionType> callback)
        {
            //系統公告
            string title = FormSystem.GetString(UIStringTable.T114_Notice);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, ok, cancel, callback));
        }

        /// <summary>
        /// 開啟的系統視窗
        /// </summary>
        /// <param name="context">內文</param>
        /// <param name="callback">點擊後回傳</param>
        public static void OpenOkCancelSystemWindow(string context, Action<UISystemWindowsActionType> callback)
        {
            //系統公告
            string title = FormSystem.GetString(UIStringTable.T114_Notice);
            //確認
            string confirm = FormSystem.GetString(UIStringTable.T117_Confirm);
            //退出
            string cancel = FormSystem.GetString(UIStringTable.T118_Cancel);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, confirm, cancel, callback));
        }

        /// <summary>
        /// 開啟的系統視窗
        /// </summary>
        /// <param name="context">內文</param>
        /// <param name="callback">點擊後回傳，包含是否為勾選ˊ</param>
        public static void OpenOkCancelSystemWindow(string context, Action<UISystemWindowsActionType,bool> callback)
        {
            //系統公告
            string title = FormSystem.GetString(UIStringTable.T114_Notice);
            //確認
            string confirm = FormSystem.GetString(UIStringTable.T117_Confirm);
            //退出
            string cancel = FormSystem.GetString(UIStringTable.T118_Cancel);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, confirm, cancel, callback));
        }

        /// <summary>
        /// 開啟系統視窗，調整Title Text
        /// </summary>
        /// <param name="title"></param>
        /// <param name="context"></param>
        /// <param name="callback"></param>
        public static void OpenSystemWindowTitle(string title, string context, Action<UISystemWindowsActionType> callback)
        {
            string confirm = FormSystem.GetString(UIStringTable.T117_Confirm);
            _instance.OpenSystemWindow(new UISystemWindowsData(title, context, confirm, callback));
        }
        #endregion

        #region Notify
        /// <summary>
        /// 推播公告
        /// </summary>
        /// <param name="messages"></param>
        public static void NotifyMsg(List<string> messages, bool isForcedDisplay = true)
        {
            // Every notify helper goes through OpenNotifyWindow, so each one is subject to its
            // teaching check.
            _instance.OpenNotifyWindow(new UINotifyWindowsData(messages, isForcedDisplay, UINotifyWindowsType.Notify));
        }

        /// <summary>
        /// 推播公告
        /// </summary>
        /// <param name="msg"></param>
        public static void NotifyMsg(string msg, bool isForcedDisplay = true)
        {
            // A single message is wrapped in a one-element list.
            List<string> messages = new List<string>() { msg };
            _instance.OpenNotifyWindow(new UINotifyWindowsData(messages, isForcedDisplay, UINotifyWindowsType.Notify));
        }
        public static void NotifyUiStringMsg(long uiStringId, bool isForcedDisplay = true)
        {
            string msg = FormSystem.GetString(uiStringId);
            List<string> messages = new List<string>() { msg };
            _instance.OpenNotifyWindow(new UINotifyWindowsData(messages, isForcedDisplay, UINotifyWindowsType.Notify));
        }

        public static void NotifyMarquee(string msg, IUIData data = null)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(msg, data));
        }

        public static void NotifyGetGachaRewards(string msg, List<UIItemSimpleData> rewardDatas)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(msg, rewardDatas, UINotifyWindowsType.GetGachaRewards));
        }

        public static void NotifyGetHeroShopReward(string msg, List<UIItemSimpleData> rewardDatas)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(msg, rewardDatas, UINotifyWindowsType.GetHeroShopRewards));
        }

        /// <summary>
        /// 推播此系統版本不支援
        /// </summary>
        public static void NotifyMsgNotThisVersion()
        {
            NotifyUiStringMsg(UIStringTable.T134_NotThisVersion, true);
        }

        /// <summary>
        /// 推播不允言論
        /// </summary>
        /// <param name="msg"></param>
        public static void NotifyChatMsg(string msg)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(msg, UINotifyWindowsType.Forbidden));
        }
        
        /// <summary>
        /// 通知屬性
        /// </summary>
        public static void NotifyChatGuildMsg(string msg, uint flagType, uint flagColor, uint flagBackgroundColor)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(msg, flagType, flagColor, flagBackgroundColor));
        }

        public static void NotifyVipRankUp(uint level)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(UINotifyWindowsType.Vip, level));
        }

        public static void NotifyGuildTechActive(string memberName, uint techId)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(memberName, techId));
        }

        public static void NotifyWarning(bool isWarningNeeded, Color color)
        {
            _instance.OpenNotifyWindow(new UINotifyWindowsData(isWarningNeeded, color));
        }
        #endregion

        #region age notification
        /// <summary>
        /// 開啟系統視窗
        /// </summary>
        public static void OpenAgeNotification()
        {
            string title = FormSystem.GetString(UIStringTable.T124002_AgeNotification);
            string context = FormSystem.GetString(UIStringTable.T124003_AgeNotificationContent);
            string confirm = FormSystem.GetString(UIStringTable.T117_Confirm);
            string callbackStr = FormSystem.GetString(UIStringTable.T124004_AgeNotificationUrl);

            // The url label is wrapped in click tags and appended to the content. The hyperlink
            // callback ignores which text was clicked and opens the contract url if the string
            // table has one.
            var data = new UISystemWindowsData(title, context + "<click>" + callbackStr + "</click>", confirm, null);

            data.SetHyperLinkCallback((string s) =>
            {
                var url = FormSystem.GetString(UIStringTable.T347616_UserContractUrl);
                if (!string.IsNullOrEmpty(url))
                {
                    Application.OpenURL(url);
                }
            });

            _instance.OpenSystemWindow(data);
        }
        #endregion
        #region Maintainance

        public static void OpenServerMaintainNotification()
        {
            var content = FormSystem.GetServerString(UIStringTable.T35_ServerMaintain);

            List<(string, string)> textToUrl = new List<(string, string)>();

            // The server string may contain href links. ConvertHrefToClickableText rewrites
            // content and collects each link's text and url into textToUrl.
            ClickableText.ConvertHrefToClickableText(ref content, ref textToUrl);

            //系統公告
            string confirm = FormSystem.GetString(UIStringTable.T114_Notice);
            // The title is the notice string, and the button uses the confirm string.
            string ok = FormSystem.GetString(UIStringTable.T117_Confirm);

            var data = new UISystemWindowsData(confirm, content, ok, null);

            data.SetHyperLinkCallback((string clickedString) =>
            {
                for (int i = 0; i < textToUrl.Count; ++i)
                {
                    var (textStr, urlStr) = textToUrl[i];

                    // A click opens the url of the first entry whose text equals the clicked
                    // string exactly; entries with an empty url are passed over.
                    if (clickedString.Equals(textStr) && !string.IsNullOrEmpty(urlStr))
                    {
                        Application.OpenURL(urlStr);
                        break;
                    }
                }
            });

            _instance.OpenSystemWindow(data);
        }
        #endregion

        #region Transition
        /// <summary>
        /// Set by the transition window methods and cleared by the window's end callback.
        /// </summary>
        private bool IsOnTransition = false;
        /// <summary>
        /// Stored by SetTransitionIn so that SetTransitionOut uses the same kind of transition
        /// window.
        /// </summary>
        private bool _isSeamlessTransition = false;
        public static async Task SetTransitionIn(bool isSeamless)
        {
            _instance._isSeamlessTransition = isSeamless;
            if (isSeamless)
            {
                await _instance.OpenSeamlessTransitionWindow(true);    
            }
            else
            {
                await _instance.OpenTransitionWindow(true);    
            }
        }

        public static async Task SetTransitionOut()
        {
            if (_instance._isSeamlessTransition)
            {
                await _instance.OpenSeamlessTransitionWindow(false);
            }
            else
            {
                await _instance.OpenTransitionWindow(false);
            }
        }

        #endregion

        #region Particle Emit

        public static void ParticleEmit(List<UIParticleEmitData> emitDatas)
        {
            // Both overloads open WndForm_Resource_Fx with the emit data; this list form first
            // wraps it in UIParticleEmitDatas.
            _instance.OpenResourceFxWindow(new UIParticleEmitDatas(emitDatas));
        }

        public static void ParticleEmit(UIParticleEmitDatas emitDatas)
        {
            _instance.OpenResourceFxWindow(emitDatas);
        }

        #endregion
        /// <summary>
        /// 點選句子顯示敏感提示
        /// </summary>
        public static void NotifySensitveContent()
        {
            NotifyChatMsg(FormSystem.GetString(UIStringTable.T178_ContainSensitiveContent));
        }

        public static void NotifyGetReward(List<UIItemSimpleData> itemList, bool isForcedDisplay = true)
        {
            // An empty list shows nothing.
            if (itemList.Count <= 0)
                return;

          var sb = new System.Text.StringBuilder();
          sb.Append(FormSystem.GetString(UIStringTable.T142_GetReward));
          int showCount = 0;
          for (int i = 0; i < itemList.Count; ++i)
          {
            UIItemSimpleData itemData = itemList[i]; 
            // Items whose reward name id is 0 are skipped and do not count toward line breaks.
            var id = FormSystem.GetRewardNameId(itemData.Type, itemData.ItemId);
            if (id == 0)
              continue;
            // Each shown item is preceded by a space, except that a line break takes its place
            // before the 4th, 7th and every third item after that. Example: five named items give
            // the header, then " A B C", a new line, and "D E".
            if (showCount > 0 && (showCount % 3) == 0)
            {
              sb.AppendLine();
            }
            else
            {
              sb.Append(" ");
            }
            sb.Append(FormSystem.GetFormatString(UIStringTable.T143_GetRewardCount, FormSystem.GetString(id), ResourceItem.AmountDetailFormat(itemData.MaxCount)));
            ++showCount;
          }

          NotifyMsg(sb.ToString(), isForcedDisplay);
        }
    }
}
