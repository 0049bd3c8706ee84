/*
 * Keeps the world-map HUD elements tied to map units, creating them a few at a time each frame
 * under a per-frame budget. A setting asset is loaded after patching and drives the creation of
 * named groups of canvases built from a template prefab. Registering a unit's HUD only queues a
 * pooled HUDContent in the WaitingCreate state. LateUpdate then moves queued entries to Creating,
 * asks HUDLoaderAdapt for an instance, and on its callback parents it to a canvas and marks it
 * Created. When the count exceeds the loader's maximum, Ignorable HUDs are demoted back to
 * waiting. Common HUDs are keyed by unit id plus type name, and each hangs off a registered main
 * HUD and the action buttons routed to the registered operation extension.
 */
using BRASANO;
using BRASANO.Game;
using BRASANO.Game.HUD;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Every public static entry forwards to the single instance stored in DoSystemInit, so a
    /// static call made before that point dereferences a null _instance and throws.
    /// </summary>
    public class WorldHUDManager : ISubClientSystem,IAssetHolder, IHUDManagerOperationExtension, ITroopHUDOperationExtension, IResourceHUDOperationExtension, IRallyHUDOperationExtension, IScoutHUDOperationExtension, ICollectHUDOperationExtension, IZoneTroopHUDOperationExtension, ICommonHUDExtension
    {
        private Stopwatch _timer = new Stopwatch();
        private const string HUD_CANVAS_TEMPLATE_PATH = "Prefab/HUDCanvasTemplate.prefab";
        private const string HUD_CANVAS_SETTING_PATH = "Assets/Res/Setting/HUD/HUDCanvasSetting.asset";
        /// <summary>
        /// Set once in DoSystemInit; all static wrappers below go through it.
        /// </summary>
        static WorldHUDManager _instance;
        HUDCanvasSetting _hudCanvasSetting;
        /// <summary>
        /// Canvas groups in the order the setting lists them; GetHUDCanvas searches this list by
        /// canvas name.
        /// </summary>
        List<CanvasHUDGroup> _canvasHUDGroupList = new List<CanvasHUDGroup>();
        /// <summary>
        /// Lazily filled cache from a HUD's runtime type name to the group that owns it, so the
        /// setting lookup runs once per HUD type.
        /// </summary>
        Dictionary<string, CanvasHUDGroup> _hudTypeNameToCanvasHUDGroup = new Dictionary<string, CanvasHUDGroup>();
        /// <summary>
        /// Every canvas of every group, in creation order. Its Count at creation becomes the canvas
        /// sortingOrder: groups with two and then one canvas get orders 0, 1 and 2, so later
        /// canvases draw above earlier ones.
        /// </summary>
        LinkedList<CanvasHUDContent> _processCanvasHUDContetnLinkList = new LinkedList<CanvasHUDContent>();
        /// <summary>
        /// Node where the next frame's changed-property pass resumes, so that work rotates across
        /// canvases instead of always starting at the first.
        /// </summary>
        LinkedListNode<CanvasHUDContent> _processCanvasHUDContentResumeNode;
        GameObject _hudCanvasTemplateGo;
        UnityEngine.Camera _uiCamera;
        UnityEngine.Camera _mainCamera;
        HashSet<Unit> _nowSelectUnit;
        /// <summary>
        /// Units from the latest selection change, kept as a private copy; used for the selection
        /// diff and by CheckSelected for HUDs created later.
        /// </summary>
        HashSet<Unit> _lastSelectUnit = new HashSet<Unit>();
        IHUDOperationExtension _hudOperationExtension;
        /// <summary>
        /// Cached UI camera forward vector, pushed into every HUD data that implements
        /// IUICameraHUDData.
        /// </summary>
        Vector3 _uiCameraForward;
        /// <summary>
        /// Counter behind the serials given to scheduled component loads; it only grows.
        /// </summary>
        ulong _serialCount;
        /// <summary>
        /// One pool serves both main and common HUDContent entries; every removal path clears an
        /// entry before returning it.
        /// </summary>
        ObjectPool<HUDContent> _hudContentPool;
        /// <summary>
        /// Per-frame work budget, recomputed from the frame rate at the start of each LateUpdate.
        /// </summary>
        int _processHUDPerFrame = 10;
        /// <summary>
        /// Becomes true once InitCanvas has run; until then LateUpdate skips all processing, so
        /// registrations just stay queued.
        /// </summary>
        bool _initCanvasFinish;
        /// <summary>
        /// Main HUD entries, one per unit id.
        /// </summary>
        HUDContentContainer _mainHUDContainer = new HUDContentContainer();
        /// <summary>
        /// Common HUD entries, keyed by an id together with a HUD type name.
        /// </summary>
        CommonHUDContentContainer _commonHUDContainer = new CommonHUDContentContainer();
        /// <summary>
        /// Passes through the loader's flag for whether any HUD load is still in flight.
        /// </summary>
        public static bool HasHUDCreating
        {
            get
            {
                return HUDLoaderAdapt.HasHUDCreating;
            }
        }

        /// <summary>
        /// Stores the instance first so the static API works, builds the HUDContent pool, and
        /// starts the asynchronous load of the canvas template that CreateCanvas later
        /// instantiates. A failed load is only logged.
        /// </summary>
        protected override void DoSystemInit(object initData)
        {
            _instance = this;
            _hudContentPool = new ObjectPool<HUDContent>(() => { return new HUDContent(); });
            HUDLoaderAdapt.LoadAsset<GameObject>(HUD_CANVAS_TEMPLATE_PATH, delegate (UnityEngine.Object obj)
            {
                _hudCanvasTemplateGo = obj as GameObject;
                if (_hudCanvasTemplateGo == null)
                {
                    CommonUtility.Debug.LogError("WorldHUDManager Error, not found HUDCanvasTemplateGo Path : " + HUD_CANVAS_TEMPLATE_PATH);
                }
            });
        }

        /// <summary>
        /// Only the PatchDone flow triggers the setting load, and other flows are ignored. Canvases
        /// are built in the load callback, so a missing setting leaves _initCanvasFinish false and
        /// LateUpdate idle.
        /// </summary>
        public override void EnterFlow(ClientSystemFlow flow)
        {
            if (flow == ClientSystemFlow.PatchDone)
            {
                SettingLoaderAdapt.LoadSetting<HUDCanvasSetting>(HUD_CANVAS_SETTING_PATH, (obj) =>
                {
                    _hudCanvasSetting = obj as HUDCanvasSetting;
                    if (_hudCanvasSetting == null)
                    {
                        CommonUtility.Debug.LogError("WorldHUDManager Error, not found HUDCanvasSetting Path : " + HUD_CANVAS_SETTING_PATH);
                        return;
                    }

                    InitCanvas();
                });
            }
        }

        /// <summary>
        /// A group that fails to build is logged and skipped. The finish flag is still set
        /// afterwards, so processing starts with whichever groups were built.
        /// </summary>
        private void InitCanvas()
        {
            if (_hudCanvasSetting == null)
            {
                CommonUtility.Debug.LogError("WorldHUDManager InitCanvas Error, _hudCanvasSetting is null");
                return;
            }

            for (int i = 0; i < _hudCanvasSetting.HUDCanvasList.Count; i++)
            {
                HUDCanvas hudCanvasSetting = _hudCanvasSetting.HUDCanvasList[i];
                CanvasHUDGroup canvasHUDGroup = CreateCanvasHUDGroup(hudCanvasSetting);
                if (canvasHUDGroup == null)
                {
                    CommonUtility.Debug.LogError("WorldHUDManager InitCanvas Error, canvasHUDGroup is null");
                    continue;
                }
                _canvasHUDGroupList.Add(canvasHUDGroup);
            }

            _initCanvasFinish = true;
        }

        /// <summary>
        /// Builds setting.Count canvases named after the group with a 1-based suffix. For example,
        /// name "Troop" with Count 3 gives Troop_1, Troop_2 and Troop_3, all parented under the
        /// manager's transform. A null setting yields null, which the caller logs.
        /// </summary>
        private CanvasHUDGroup CreateCanvasHUDGroup(HUDCanvas setting)
        {
            if (setting == null)
            {
                return null;
            }

            CanvasHUDGroup canvasHUDGroup = new CanvasHUDGroup(setting.Name);
            Transform parentTran = _instance.transform;
            for (int i = 0; i < setting.Count; i++)
            {
                string canvasName = setting.Name + "_" + (i + 1);
                // The list count is read before this canvas is appended, so it becomes the
                // canvas's global position and sortingOrder.
                CanvasHUDContent canvasHUDContent = new CanvasHUDContent(CreateCanvas(canvasName, parentTran, _processCanvasHUDContetnLinkList.Count));
                canvasHUDGroup.CanvasHUDContentList.Add(canvasHUDContent);
                _processCanvasHUDContetnLinkList.AddLast(canvasHUDContent);
            }

            return canvasHUDGroup;
        }

        /// <summary>
        /// Instantiates the template through PerformanceSystem, parents it, zeroes its anchored
        /// position and applies the given sortingOrder. It relies on the template prefab having a
        /// RectTransform and a Canvas.
        /// </summary>
        private Canvas CreateCanvas(string name, Transform parent, int sortingOrder)
        {
            GameObject canvasGo = PerformanceSystem.InstantiateObj<GameObject>(_hudCanvasTemplateGo);
            canvasGo.name = name;
            RectTransform canvasTran = canvasGo.GetComponent<RectTransform>();
            canvasTran.SetParent(parent);
            canvasTran.anchoredPosition = Vector2.zero;
            Canvas canvas = canvasGo.GetComponent<Canvas>();
            canvas.sortingOrder = sortingOrder;
            return canvas;
        }

        public static void SetUICamera(UnityEngine.Camera camera)
        {
            _instance.DoSetUICamera(camera);
        }

        /// <summary>
        /// The camera must be non-null because its transform is read. Each group gets the camera
        /// before the forward vector is refreshed on existing HUD data.
        /// </summary>
        void DoSetUICamera(UnityEngine.Camera camera)
        {
            _uiCamera = camera;

            for (int i = 0; i < _canvasHUDGroupList.Count; i++)
            {
                _canvasHUDGroupList[i].SetUICamera(camera);
            }

            OnUICameraChange(_uiCamera.transform);
        }

        /// <summary>
        /// Only entries already in the main container are updated here. HUDs created later receive
        /// the cached vector in their create callback through SetUICameraForwardHUDData.
        /// </summary>
        void OnUICameraChange(Transform uiCamera)
        {
            _uiCameraForward = uiCamera.forward;

            var hudContetnList = _mainHUDContainer.GetHUDContetnList();
            for (int i = 0; i < hudContetnList.Count; i++)
            {
                HUDContent hudContent = hudContetnList[i];
                SetUICameraForwardHUDData(hudContent.HUDData);
            }
        }

        /// <summary>
        /// Data that does not implement IUICameraHUDData is left untouched.
        /// </summary>
        void SetUICameraForwardHUDData(MapHUDDataBase hudData)
        {
            IUICameraHUDData uiCameraHUDData = hudData as IUICameraHUDData;
            if (uiCameraHUDData != null)
            {
                uiCameraHUDData.UICameraForward = _uiCameraForward;
            }
        }

        public static void SetMainCamera(UnityEngine.Camera camera)
        {
            _instance.DoSetMainCamera(camera);
        }

        void DoSetMainCamera(UnityEngine.Camera camera)
        {
            _mainCamera = camera;
        }

        public static void LoadHUDComponentInstance(string path, Action<HUDComponentBase> callback)
        {
            _instance.DoLoadHUDComponentInstance(path, callback);
        }


        /// <summary>
        /// The loaded object is forwarded to HandleHUDComponentLoaded, which decides whether the
        /// caller's callback ever runs.
        /// </summary>
        void DoLoadHUDComponentInstance(string path, Action<HUDComponentBase> callback)
        {
            HUDLoaderAdapt.LoadHUDComponent(path, (obj) =>
            {
                HandleHUDComponentLoaded(obj as GameObject, callback);
            });
        }

        /// <summary>
        /// A null object or one without a HUDComponentBase ends here, and the callback is never
        /// invoked. Otherwise the callback and component are wrapped and scheduled on
        /// PerformanceSystem at Normal priority in the HudComponent category, so the callback runs
        /// later when PerformanceSystem executes ScheduleComponentAction.
        /// </summary>
        void HandleHUDComponentLoaded(GameObject obj, Action<HUDComponentBase> callback)
        {
            if (obj == null)
            {
                return;
            }

            HUDComponentBase hudComponentBase = obj.GetComponent<HUDComponentBase>();
            if (hudComponentBase == null)
            {
                return;
            }

            IPerformanceProcessData processData = PerformanceSystem.GenerateProcessData(new IPerformanceProcessData.BasicProcessData()
            {
                PriorityType = ProcessPriorityType.Normal,
                Category = ProcessCategory.HudComponent,
                CallBackData = new HUDComponentLoadedCallBackData(callback, hudComponentBase),
                Callback = ScheduleComponentAction,
                Serial = GetLoadingSerialByComonent(hudComponentBase)
            });
            PerformanceSystem.ScheduleProcessData(processData);
        }

        /// <summary>
        /// The check is on the exact runtime type, so any other callback data, including a
        /// subclass, is ignored.
        /// </summary>
        void ScheduleComponentAction(IPerformanceProcessCallBackData data)
        {
            if (data.GetType() != typeof(HUDComponentLoadedCallBackData))
            {
                return;
            }

            HUDComponentLoadedCallBackData loadedCallbackData = (HUDComponentLoadedCallBackData)data;
            loadedCallbackData.LoadedCallback?.Invoke(loadedCallbackData.Component);
        }

        /// <summary>
        /// Post-increment returns the current value and then advances it, so successive loads get
        /// serials 0, 1, 2 and so on.
        /// </summary>
        ulong GetLoadingSerialByComonent(HUDComponentBase componentBase)
        {
            return _serialCount++;
        }

        public static void UnRegisterCommonHUD(HUDBase hudBase)
        {
            _instance.DoUnRegisterCommonHUD(hudBase);
        }

        public static void UnRegisterCommonHUD(ulong id, HUDBase hudBase)
        {
            _instance.DoUnRegisterCommonHUD(id, hudBase);
        }


        public static void RegisterHUDOperationExtension(IHUDOperationExtension extension)
        {
            _instance.DoRegisterHUDOperationExtension(extension);
        }

        public static void RemoveHUDOperationExtension()
        {
            _instance.DoRemoveHUDOperationExtension();
        }

        void DoRegisterHUDOperationExtension(IHUDOperationExtension extension)
        {
            _hudOperationExtension = extension;
        }

        void DoRemoveHUDOperationExtension()
        {
            _hudOperationExtension = null;
        }

        public static void OnUnitSelectionChanged(HashSet<Unit> units)
        {
            _instance.DoOnUnitSelectionChanged(units);
        }

        /// <summary>
        /// Diffs the new selection against the previous one. Take previous {A, B} and new {B, C}: B
        /// is found and removed from the previous set, C gets SetSelectUnit, the leftover A gets
        /// ClearSelectUnit, and the previous set is rebuilt as {B, C}. Units selected in both
        /// rounds are not touched again.
        /// </summary>
        void DoOnUnitSelectionChanged(HashSet<Unit> units)
        {
            foreach (Unit unit in units)
            {
                if (_lastSelectUnit.Contains(unit))
                {
                    _lastSelectUnit.Remove(unit);
                    continue;
                }
                
                SetSelectUnit(unit);
            }

            foreach (Unit unit in _lastSelectUnit)
            {
                ClearSelectUnit(unit);
            }
            _lastSelectUnit.Clear();
            foreach (Unit unit in units)
            {
                _lastSelectUnit.Add(unit);
            }
        }

        /// <summary>
        /// Only a unit whose HUD is registered can be cleared; otherwise nothing happens.
        /// </summary>
        void ClearSelectUnit(Unit unit)
        {
            HUDContent hudContent;
            if (_mainHUDContainer.TryGetContentById(unit.Id, out hudContent))
            {
                hudContent.HUDData.IsSelected = false;
            }
        }

        /// <summary>
        /// As an async void method it returns to the caller at once. It then retries once per frame
        /// until the unit's id appears in the main container, and sets IsSelected on that entry's
        /// data.
        /// </summary>
        async void SetSelectUnit(Unit unit)
        {
            HUDContent hudContent;

            while (true)
            {
                if (_mainHUDContainer.TryGetContentById(unit.Id, out hudContent))
                {
                    hudContent.HUDData.IsSelected = true;
                    break;
                }
                await new WaitForEndOfFrame();
            }
        }

        public static void UpdateIsZoneWarring(List<IUnit> units, bool isZoneWarring)
        {
            _instance.DoUpdateIsZoneWarring(units, isZoneWarring);
        }

        /// <summary>
        /// Null units, ids with no main entry, and data that does not implement
        /// IZoneTroopFuncHUDData are all skipped.
        /// </summary>
        void DoUpdateIsZoneWarring(List<IUnit> units, bool isZoneWarring)
        {
            for (int i = 0; i < units.Count; i++)
            {
                IUnit unit = units[i];
                if (unit == null)
                {
                    continue;
                }

                HUDContent hudContent;
                if (!_mainHUDContainer.TryGetContentById(unit.Id, out hudContent))
                {
                    continue;
                }

                IZoneTroopFuncHUDData hudData = hudContent.HUDData as IZoneTroopFuncHUDData;
                if (hudData != null)
                {
                    hudData.IsZoneWarring = isZoneWarring;
                }
            }
        }

        #region Register Map HUD

        public static void RegisterMapHUD<T>(MapHUDDataBase data, Transform unitTrans, Action<T> callback = null)
        where T : HUDBase
        {
            _instance.DoRegisterMapHUD<T>(data, unitTrans, callback);
        }

        /// <summary>
        /// Null data or transform, or an id already registered, returns without queuing. The first
        /// registration wins, and the later callback is never called. No HUD is created here: the
        /// entry waits in WaitingCreate until ProcessMainHUD invokes its CreateAction within the
        /// frame budget.
        /// </summary>
        void DoRegisterMapHUD<T>(MapHUDDataBase data, Transform unitTrans, Action<T> callback = null)
        where T : HUDBase
        {
            if (data == null || unitTrans == null)
            {
                return;
            }

            if (_mainHUDContainer.ContainsKey(data.Id))
            {
                return;
            }

            // The data's create rule decides whether the HUD is always created (AlwaysCreate) or
            // may be dropped and re-queued when the loader's HUD maximum is exceeded (Ignorable).
            HUDCreateRule createRule = data.GetHUDCreateRule();
            HUDContent newHUDContent = _hudContentPool.Get();
            newHUDContent.Id = data.Id;
            newHUDContent.HUDData = data;
            newHUDContent.HUDTypeName = typeof(T).Name;
            newHUDContent.CreateRule = createRule;
            newHUDContent.ProcessState = HUDCreateProcessState.WaitingCreate;
            // Captures the data, unit transform and callback; it runs only after ProcessMainHUD
            // has moved the entry to Creating.
            newHUDContent.CreateAction = () =>
            {
                CreateHUDWithData<T>(data, newHUD =>
                {
                    HUDContent newStateHUDContent;
                    // Between the request and the load callback, the id may have been unregistered
                    // or demoted back to WaitingCreate by the recycle step, and the unit transform
                    // may be destroyed. In any of these cases the fresh HUD is handed straight
                    // back to the loader and the caller's callback is skipped.
                    if (unitTrans != null && _mainHUDContainer.TryGetContentById(data.Id, out newStateHUDContent)
                                            && newStateHUDContent.ProcessState == HUDCreateProcessState.Creating)
                    {
                        // The canvas index is stored on the entry so RestoreHUDCanvas can later
                        // find the same canvas to remove the HUD from.
                        Canvas canvas = GetHUDCanvas(newHUD, out int canvasIndex);
                        newHUD.gameObject.SetActive(true);
                        SetUICameraForwardHUDData(data);
                        Transform newHUDTran = newHUD.transform;
                        // Passing false keeps the local rotation and scale set in
                        // CreateHUDWithData. The world position is then copied from the unit's
                        // transform.
                        newHUDTran.SetParent(canvas.transform, false);
                        newHUDTran.position = unitTrans.position;

                        newStateHUDContent.HUD = newHUD;
                        newStateHUDContent.CanvasIndex = canvasIndex;
                        _mainHUDContainer.ToProcessState(data.Id, HUDCreateProcessState.Created);
                    }
                    else
                    {
                        newHUD.RecycleHUD();
                        HUDLoaderAdapt.RecycleHUD(newHUD);
                        return;
                    }

                    // Reached only when the HUD was actually attached and marked Created.
                    callback?.Invoke(newHUD);
                });
            };
            _mainHUDContainer.Add(newHUDContent);
        }

        public static void UnRegisterMapHUD(ulong id)
        {
            _instance.DoUnRegisterMapHUD(id);
        }

        /// <summary>
        /// An unknown id returns null and nothing happens. Only a Created entry holds a HUD to
        /// recycle. A Creating entry's pending callback will find the id gone and recycle its own
        /// HUD. Selection is cleared and every common HUD for the id is removed before the entry is
        /// cleared and pooled.
        /// </summary>
        void DoUnRegisterMapHUD(ulong id)
        {
            HUDContent hudContent = _mainHUDContainer.Remove(id);
            if (hudContent == null)
            {
                return;
            }

            if (hudContent.ProcessState == HUDCreateProcessState.Created)
            {
                RecycleHUDByContent(hudContent);
            }

            if (hudContent.HUDData != null)
            {
                hudContent.HUDData.IsSelected = false;
            }
            RemoveCommonHUDFromContainer(id);
            hudContent.Clear();
            _hudContentPool.Return(hudContent);
        }

        /// <summary>
        /// Removes the HUD from its canvas bookkeeping using the stored index first, then runs the
        /// HUD's own recycle and returns it to the loader. An entry with no HUD is a no-op.
        /// </summary>
        void RecycleHUDByContent(HUDContent hudContent)
        {
            if (hudContent.HUD != null)
            {
                HUDBase hud = hudContent.HUD;
                RestoreHUDCanvas(hud, hudContent.CanvasIndex);
                hud.RecycleHUD();
                HUDLoaderAdapt.RecycleHUD(hud);
            }
        }

        #endregion

        #region Register Common HUD

        /// <summary>
        /// Uses the data's own Id as the key, which suits common HUDs whose data belongs to the
        /// same unit.
        /// </summary>
        void RegisterCommonHUD<T>(MapHUDDataBase data, Action<T> callback = null)
        where T : HUDBase
        {
            if (data == null)
            {
                return;
            }

            ulong id = data.Id;
            RegisterCommonHUD<T>(id, data, callback);
        }

        /// <summary>
        /// The id can differ from data.Id. Held HUDs are keyed by the resource or collect point's
        /// id but show the holder's data. Registration needs a main entry for the id and ignores a
        /// duplicate id and type pair, in which case the callback never runs.
        /// </summary>
        void RegisterCommonHUD<T>(ulong id, MapHUDDataBase data, Action<T> callback = null)
        where T : HUDBase
        {
            if (data == null)
            {
                return;
            }

            string hudTypeName = typeof(T).Name;
            if (!_mainHUDContainer.ContainsKey(id))
            {
                return;
            }
            if (_commonHUDContainer.Contains(id, hudTypeName))
            {
                return;
            }

            HUDContent commonHUDContent = _hudContentPool.Get();
            commonHUDContent.Id = id;
            commonHUDContent.HUDData = data;
            commonHUDContent.HUDTypeName = hudTypeName;
            commonHUDContent.CreateRule = data.GetHUDCreateRule();
            commonHUDContent.ProcessState = HUDCreateProcessState.WaitingCreate;
            commonHUDContent.CreateAction = () =>
            {
                CreateHUDWithData<T>(data, newHUD =>
                {

                    HUDContent newMainHUDContent;
                    HUDContent newCommonHUDContent;
                    // The main entry must still exist and the common entry must still be Creating.
                    // Otherwise the HUD is returned to the loader, just as for main HUDs.
                    if (_mainHUDContainer.TryGetContentById(id, out newMainHUDContent) &&
                        _commonHUDContainer.TryGetContentByIdAndTypName(id, hudTypeName, out newCommonHUDContent)
                        && newCommonHUDContent.ProcessState == HUDCreateProcessState.Creating)
                    {
                        Canvas canvas = GetHUDCanvas(newHUD, out int canvasIndex);
                        newHUD.gameObject.SetActive(true);
                        // Unlike main HUDs, no world position is copied here.
                        newHUD.transform.SetParent(canvas.transform, false);

                        newCommonHUDContent.HUD = newHUD;
                        newCommonHUDContent.CanvasIndex = canvasIndex;
                        _commonHUDContainer.ToProcessState(id, hudTypeName, HUDCreateProcessState.Created);
                    }
                    else
                    {
                        newHUD.RecycleHUD();
                        HUDLoaderAdapt.RecycleHUD(newHUD);
                        return;
                    }

                    callback?.Invoke(newHUD);
                });
            };
            _commonHUDContainer.Add(id, commonHUDContent);
        }

        /// <summary>
        /// Derives the key from the HUD's attached data. Held HUDs carry the holder's data, so
        /// their detach methods call the id overload with the owning HUD's id instead.
        /// </summary>
        void DoUnRegisterCommonHUD(HUDBase hudBase)
        {
            if (hudBase == null)
            {
                return;
            }

            ICommonMapHUDData commonHUDData = hudBase.GetData();
            if (commonHUDData == null)
            {
                return;
            }

            DoUnRegisterCommonHUD(commonHUDData.Id, hudBase);
        }

        /// <summary>
        /// The key uses the runtime type name, which must equal the typeof(T).Name used at
        /// registration. When no entry matches, the HUD is still recycled directly without canvas
        /// bookkeeping.
        /// </summary>
        void DoUnRegisterCommonHUD(ulong id, HUDBase hudBase)
        {
            if (hudBase == null)
            {
                return;
            }

            string hudTypeName = hudBase.GetType().Name;
            HUDContent commonHUDContent = _commonHUDContainer.Remove(id, hudTypeName);
            if (commonHUDContent != null)
            {
                if (commonHUDContent.ProcessState == HUDCreateProcessState.Created)
                {
                    RecycleHUDByContent(commonHUDContent);
                }
                commonHUDContent.Clear();
                _hudContentPool.Return(commonHUDContent);
            }
            else
            {
                hudBase.RecycleHUD();
                HUDLoaderAdapt.RecycleHUD(hudBase);
            }
        }

        /// <summary>
        /// Drops every common entry stored under the id, recycling any created HUD and pooling each
        /// entry.
        /// </summary>
        void RemoveCommonHUDFromContainer(ulong id)
        {
            _commonHUDContainer.Remove(id, (commonHUDContent) =>
            {
                RecycleHUDByContent(commonHUDContent);
                commonHUDContent.Clear();
                _hudContentPool.Return(commonHUDContent);
            });
        }

        #endregion

        public static T CreateHUDData<T>(IUnitInfo info) where T : MapHUDDataBase, new()
        {
            return _instance.DoCreateHUDData<T>(info);
        }

        /// <summary>
        /// Returns a new T built with its parameterless constructor.
        /// </summary>
        T DoCreateHUDData<T>(IUnitInfo info) where T : MapHUDDataBase, new()
        {
            T data = new T();
            return data;
        }

        /// <summary>
        /// A null HUD from the loader ends the callback without calling the caller's callback.
        /// Otherwise the HUD is tilted 45 degrees about X and scaled to 0.032 on each axis. The
        /// order is: register extensions, attach the data, run the manager-side data checks, then
        /// hand the HUD over.
        /// </summary>
        void CreateHUDWithData<T>(MapHUDDataBase Data, Action<T> callback = null)
        where T : HUDBase
        {
            HUDLoaderAdapt.GetHUD((T hud) =>
            {
                if (hud == null)
                {
                    return;
                }

                if (hud.transform != null)
                {
                    hud.transform.localRotation = Quaternion.Euler(45f, 0f, 0f);
                    hud.transform.localScale = new Vector3(0.032f, 0.032f, 0.032f);
                }

                RegisterCommonExtension(hud);
                RegisterExtension(hud);
                hud.AttachData(Data);
                HandleDataByManager(hud);
                callback?.Invoke(hud);
            });
        }

        /// <summary>
        /// Dispatches on typeof(T).Name, the static type argument rather than the runtime type. HUD
        /// types not listed get no type-specific extension.
        /// </summary>
        void RegisterExtension<T>(T hud) where T : HUDBase
        {
            string typeName = typeof(T).Name;
            switch (typeName)
            {
                case nameof(TroopHUD):
                    RegisterTroopHUDExtension(hud as TroopHUD);
                    break;
                case nameof(RallyHUD):
                    RegisterRallyHUDExtension(hud as RallyHUD);
                    break;
                case nameof(ResourceHUD):
                    RegisterResourceHUDExtension(hud as ResourceHUD);
                    break;
                case nameof(ScoutHUD):
                    RegisterScoutHUDExtension(hud as ScoutHUD);
                    break;
                case nameof(CollectHUD):
                    RegisterCollectHUDExtension(hud as CollectHUD);
                    break;
                case nameof(ZoneTroopHUD):
                    ReqisterZoneTroopHUDExtension(hud as ZoneTroopHUD);
                    break;
            }
        }

        void RegisterCommonExtension(HUDBase hudBase)
        {
            if (hudBase == null)
            {
                return;
            }
            hudBase.RegisterCommonExtension(this);
        }

        /// <summary>
        /// Only TroopHUD and RallyHUD sync selection. This runs after AttachData, so GetData
        /// returns the new data.
        /// </summary>
        void HandleDataByManager<T>(T hud) where T : HUDBase
        {
            string typeName = typeof(T).Name;
            switch (typeName)
            {
                case nameof(TroopHUD):
                case nameof(RallyHUD):
                    CheckSelected(hud.GetData());
                    break;
            }
        }

        /// <summary>
        /// Linear scan of the last selection. A HUD whose unit was selected before it finished
        /// loading starts with IsSelected true.
        /// </summary>
        void CheckSelected(ICommonMapHUDData hudData)
        {
            if (hudData == null)
            {
                return;
            }
            ulong serial = hudData.Id;
            bool isSelected = false;
            foreach (Unit unit in _lastSelectUnit)
            {
                if (unit.Id == serial)
                {
                    isSelected = true;
                }
            }
            hudData.IsSelected = isSelected;
        }

        void RegisterTroopHUDExtension(TroopHUD hud)
        {
            if (hud == null)
            {
                return;
            }

            hud.RegisterTroopHUDExtension(this);
        }

        void RegisterResourceHUDExtension(ResourceHUD hud)
        {
            if (hud == null)
            {
                return;
            }

            hud.RegisterResourceHUDExtension(this);
        }

        void RegisterRallyHUDExtension(RallyHUD hud)
        {
            if (hud == null)
            {
                return;
            }
            hud.RegisterRallyHUDExtension(this);
        }

        void RegisterScoutHUDExtension(ScoutHUD hud)
        {
            if (hud == null)
            {
                return;
            }

            hud.RegisterTroopHUDExtension(this);
        }

        void RegisterCollectHUDExtension(CollectHUD hud)
        {
            if (hud == null)
            {
                return;
            }

            hud.RegisterCollectHUDExtension(this);
        }

        void ReqisterZoneTroopHUDExtension(ZoneTroopHUD hud)
        {
            if (hud == null)
            {
                return;
            }

            hud.RegisterZoneTroopHUDExtension(this);
        }

        /// <summary>
        /// On first use of a HUD type, the setting resolves its canvas name and the matching group
        /// is cached. A missing group is logged and null is returned. The group's GetCanvasContent
        /// chooses a canvas and reports its index, and AddHUD records the HUD on it.
        /// </summary>
        Canvas GetHUDCanvas(HUDBase hudBase, out int canvasIndex)
        {
            canvasIndex = 0;

            if (hudBase == null)
            {
                CommonUtility.Debug.LogError("WorldHUDManager, GetHUDCanvas Error, hudBase is null");
                return null;
            }

            string hudType = hudBase.GetType().Name;
            if (!_hudTypeNameToCanvasHUDGroup.ContainsKey(hudType))
            {
                string canvasName = _hudCanvasSetting.GetHUDBaseBelongCanvasName(hudType);
                CanvasHUDGroup belongbelongCanvasHUDGroup = _canvasHUDGroupList.Find(c => c.CanvasName == canvasName);
                if (belongbelongCanvasHUDGroup == null)
                {
                    CommonUtility.Debug.LogError("WorldHUDManager, GetHUDCanvas Error, belongbelongCanvasHUDGroup is null , check setting CanvasName exist Name : " + canvasName);
                    return null;
                }

                _hudTypeNameToCanvasHUDGroup.Add(hudType, belongbelongCanvasHUDGroup);
            }

            CanvasHUDContent canvasHUDContent = _hudTypeNameToCanvasHUDGroup[hudType].GetCanvasContent(out canvasIndex);
            canvasHUDContent.AddHUD(hudBase);
            return canvasHUDContent.Canvas;
        }

        /// <summary>
        /// HUD types that never went through GetHUDCanvas are not in the cache and are skipped
        /// silently.
        /// </summary>
        void RestoreHUDCanvas(HUDBase hudBase, int canvasIndex)
        {
            if (hudBase == null)
            {
                CommonUtility.Debug.LogError("WorldHUDManager, RecycleHUDCanvas Error, hudBase is null");
                return;
            }

            string hudType = hudBase.GetType().Name;
            if (_hudTypeNameToCanvasHUDGroup.TryGetValue(hudType, out CanvasHUDGroup canvasHUDGroup))
            {
                CanvasHUDContent canvasHUDContent = canvasHUDGroup.GetCanvasContentByIndex(canvasIndex);
                if (canvasHUDContent == null)
                {
                    CommonUtility.Debug.LogError("WorldHUDManager, RecycleHUDCanvas Error, canvasHUDContent is null TypeName : " + hudType + " CanvasIndex : " + canvasIndex);
                    return;
                }

                canvasHUDContent.RemoveHUD(hudBase);
            }
        }

        /// <summary>
        /// Queues a CommonTroopFuncHUD for the troop's id. Once it is created, five button actions
        /// are bound to the troop's id. Each lambda reads _hudOperationExtension when clicked, so
        /// the extension registered at that moment handles it.
        /// </summary>
        public void AttachCommonTroopFuncHUD(TroopHUD hud)
        {
            RegisterCommonHUD<CommonTroopFuncHUD>(hud.GetData() as MapHUDDataBase, (CommonTroopFuncHUD commonTroopFuncHUD) =>
            {
                ulong serial = hud.GetData().Id;

                commonTroopFuncHUD.RegisterTroopFuncOperation(
                        () => { _hudOperationExtension.ReturnSelectUnit(serial); },
                        () => { _hudOperationExtension.IdleSelectUnit(serial); },
                        () => { _hudOperationExtension.AttackSelectUnit(serial); },
                        () => { _hudOperationExtension.ScoutSelectUnit(serial); },
                        () => { _hudOperationExtension.CheckGuildMemberInfo(serial); }
                    );

                hud.AttachCommonHUD<CommonTroopFuncHUD>(commonTroopFuncHUD);
            });
        }

        /// <summary>
        /// Button actions are removed before the HUD is unregistered and recycled.
        /// </summary>
        public void DetachCommonTroopFuncHUD(TroopHUD hud)
        {
            CommonTroopFuncHUD commonTroopFuncHUD = hud.DetachCommonHUD<CommonTroopFuncHUD>();
            if (commonTroopFuncHUD != null)
            {
                commonTroopFuncHUD.RemoveAllFunc();
                DoUnRegisterCommonHUD(commonTroopFuncHUD);
            }
        }

        /// <summary>
        /// Same flow as the troop variant, with the five rally actions bound to the rally's id.
        /// </summary>
        public void AttachCommonRallyFuncHUD(RallyHUD hud)
        {
            RegisterCommonHUD<CommonRallyFuncHUD>(hud.GetData() as MapHUDDataBase, (CommonRallyFuncHUD commonTroopFuncHUD) =>
            {
                ulong serial = hud.GetData().Id;

                commonTroopFuncHUD.RegisterRallyFuncOperation(
                        () => { _hudOperationExtension.AddRallyMember(serial); },
                        () => { _hudOperationExtension.CancelRally(serial); },
                        () => { _hudOperationExtension.AttackSelectUnit(serial); },
                        () => { _hudOperationExtension.ScoutSelectUnit(serial); },
                        () => { _hudOperationExtension.RallySelectUnit(serial); }
                    );

                hud.AttachCommonHUD<CommonRallyFuncHUD>(commonTroopFuncHUD);
            });
        }

        public void DetachCommonRallyFuncHUD(RallyHUD hud)
        {
            CommonRallyFuncHUD commonTroopFuncHUD = hud.DetachCommonHUD<CommonRallyFuncHUD>();
            if (commonTroopFuncHUD != null)
            {
                commonTroopFuncHUD.RemoveAllFunc();
                DoUnRegisterCommonHUD(commonTroopFuncHUD);
            }
        }

        /// <summary>
        /// Needs ResourceHUDData and a known holder unit; otherwise nothing is queued. The held HUD
        /// is keyed by the resource's id but shows the holder's HUD data.
        /// </summary>
        public void AttachCommonResourecHeldHUD(ResourceHUD hud)
        {
            ResourceHUDData resourceData = hud.GetData() as ResourceHUDData;
            if (resourceData == null)
            {
                return;
            }
            UnitInfoBase holdUnitInfo = UnitInfoSystem.GetUnitInfoById(resourceData.ResourceHoldId);
            if (holdUnitInfo == null)
            {
                return;
            }

            RegisterCommonHUD<CommonResourceHeldHUD>(resourceData.Id, holdUnitInfo.GetHUDData(), (CommonResourceHeldHUD commonResourceHeldHUD) =>
             {
                 hud.AttachCommonHUD<CommonResourceHeldHUD>(commonResourceHeldHUD);
             });
        }

        /// <summary>
        /// Passes the resource id explicitly, because the held HUD's own data id is the holder's
        /// and would not match the stored key.
        /// </summary>
        public void DetachCommonResourecHeldHUD(ResourceHUD hud)
        {
            ResourceHUDData resourceData = hud.GetData() as ResourceHUDData;
            if (resourceData == null)
            {
                return;
            }
            CommonResourceHeldHUD commonResourceHeldHUD = hud.DetachCommonHUD<CommonResourceHeldHUD>();
            if (commonResourceHeldHUD != null)
            {
                DoUnRegisterCommonHUD(resourceData.Id, commonResourceHeldHUD);
            }
        }

        /// <summary>
        /// One action is bound: sending the scout back, keyed by the scout's id.
        /// </summary>
        public void AttachCommonScoutFuncHUD(ScoutHUD hud)
        {
            RegisterCommonHUD<CommonScoutFuncHUD>(hud.GetData() as MapHUDDataBase, (CommonScoutFuncHUD commonTroopFuncHUD) =>
            {
                ulong serial = hud.GetData().Id;

                commonTroopFuncHUD.RegisterScoutFuncOperation(
                        () => { _hudOperationExtension.BackSelectScout(serial); }
                    );

                hud.AttachCommonHUD<CommonScoutFuncHUD>(commonTroopFuncHUD);
            });
        }

        public void DetachCommonScoutFuncHUD(ScoutHUD hud)
        {
            CommonScoutFuncHUD commonTroopFuncHUD = hud.DetachCommonHUD<CommonScoutFuncHUD>();
            if (commonTroopFuncHUD != null)
            {
                commonTroopFuncHUD.RemoveAllFunc();
                DoUnRegisterCommonHUD(commonTroopFuncHUD);
            }
        }

        /// <summary>
        /// Mirrors the resource held HUD, using CollectHUDData.CollectHoldId to find the holder.
        /// </summary>
        public void AttachCommonCollectHeldHUD(CollectHUD hud)
        {
            CollectHUDData data = hud.GetData() as CollectHUDData;
            if (data == null)
            {
                return;
            }

            UnitInfoBase holdUnitInfo = UnitInfoSystem.GetUnitInfoById(data.CollectHoldId);
            if (holdUnitInfo == null)
            {
                return;
            }

            RegisterCommonHUD<CommonCollectHeldHUD>(data.Id, holdUnitInfo.GetHUDData(), (CommonCollectHeldHUD commonWineHeldHUD) =>
            {
                hud.AttachCommonHUD<CommonCollectHeldHUD>(commonWineHeldHUD);
            });
        }

        /// <summary>
        /// The collect point's id is passed explicitly for the same key reason as the resource
        /// variant.
        /// </summary>
        public void DetachCommonCollectHeldHUD(CollectHUD hud)
        {
            CollectHUDData data = hud.GetData() as CollectHUDData;
            if (data == null)
            {
                return;
            }
            CommonCollectHeldHUD commonCollectHeldHUD = hud.DetachCommonHUD<CommonCollectHeldHUD>();
            if (commonCollectHeldHUD != null)
            {
                DoUnRegisterCommonHUD(data.Id, commonCollectHeldHUD);
            }
        }

        /// <summary>
        /// One action is bound: attacking the zone troop by its id.
        /// </summary>
        public void AttachCommonZoneTroopFuncHUD(ZoneTroopHUD hud)
        {
            RegisterCommonHUD<CommonZoneTroopFuncHUD>(hud.GetData() as MapHUDDataBase, (CommonZoneTroopFuncHUD commonZoneTroopFuncHUD) =>
            {
                ulong serial = hud.GetData().Id;

                commonZoneTroopFuncHUD.RegisterZoneTroopFuncOperation(
                        () => { _hudOperationExtension.AttackSelectUnit(serial); }
                    );

                hud.AttachCommonHUD<CommonZoneTroopFuncHUD>(commonZoneTroopFuncHUD);
            });
        }

        public void DetachCommonZoneTroopFuncHUD(ZoneTroopHUD hud)
        {
            CommonZoneTroopFuncHUD commonZoneTroopFuncHUD = hud.DetachCommonHUD<CommonZoneTroopFuncHUD>();
            if (commonZoneTroopFuncHUD != null)
            {
                commonZoneTroopFuncHUD.RemoveAllFunc();
                DoUnRegisterCommonHUD(commonZoneTroopFuncHUD);
            }
        }

        /// <summary>
        /// The data is re-read in the callback because the owning HUD may have lost its data while
        /// the common HUD loaded. In that case only a warning is logged, and the common HUD stays
        /// registered without being attached.
        /// </summary>
        public void AttachCommonHUD<T>(HUDBase hud) where T : HUDBase
        {
            RegisterCommonHUD<T>(hud.GetData() as MapHUDDataBase, (T commonHUD) =>
            {
                if (hud.GetData() == null)
                {
                    CommonUtility.Debug.LogWarning("HUDBase Data Changed AttachCommonHUD Failed, Type : " + commonHUD.GetType().Name);
                    return;
                }
                ulong id = hud.GetData().Id;
                hud.AttachCommonHUD<T>(commonHUD);
            });
        }

        /// <summary>
        /// Unregisters by the common HUD's own data id, so this generic path suits common HUDs
        /// sharing the owner's data.
        /// </summary>
        public void DetachCommonHUD<T>(HUDBase hud) where T : HUDBase
        {
            T commonHUD = hud.DetachCommonHUD<T>();
            if (commonHUD != null)
            {
                DoUnRegisterCommonHUD(commonHUD);
            }
        }

        public static void GetTroopFuncHUDButtonByCallback(ulong id, TroopFuncType funcType, Action<RectTransform> callback)
        {
            _instance.DoGetTroopFuncHUDButtonByCallback(id, funcType, callback);
        }

        /// <summary>
        /// Looks up an active CommonTroopFuncHUD by id. When none exists, the callback receives
        /// null immediately.
        /// </summary>
        void DoGetTroopFuncHUDButtonByCallback(ulong id, TroopFuncType funcType, Action<RectTransform> callback)
        {
            CommonTroopFuncHUD hud;
            if (HUDLoaderAdapt.TryGetUsingHUD(id, out hud))
            {
                hud.GetFuncButtonRectTransformByCallback(funcType, callback);
                return;
            }

            callback?.Invoke(null);
        }

        /// <summary>
        /// Empties both containers and the canvas lists when Unity destroys the component; the
        /// pooled entries are not returned here.
        /// </summary>
        private void OnDestroy()
        {
            _mainHUDContainer.Clear();
            _commonHUDContainer.Clear();

            _canvasHUDGroupList.Clear();
            _processCanvasHUDContetnLinkList.Clear();
        }

        /// <summary>
        /// Runs after all Update calls each frame and does nothing until canvases exist.
        /// </summary>
        private void LateUpdate()
        {
            if (!_initCanvasFinish)
            {
                return;
            }

            UpdateProcessCount();
            ProcessHUD();
        }

        /// <summary>
        /// Lower frame rates get smaller budgets: up to 10 fps gives 8, up to 15 gives 12, up to 20
        /// gives 20, up to 25 gives 30, and anything higher gives 40. For example, 18 fps yields
        /// 20.
        /// </summary>
        void UpdateProcessCount()
        {
            if (FpsSystem.Fps <= 10)
            {
                _processHUDPerFrame = 8;
            }
            else if (FpsSystem.Fps <= 15)
            {
                _processHUDPerFrame = 12;
            }
            else if (FpsSystem.Fps <= 20)
            {
                _processHUDPerFrame = 20;
            }
            else if (FpsSystem.Fps <= 25)
            {
                _processHUDPerFrame = 30;
            }
            else
            {
                _processHUDPerFrame = 40;
            }
        }

        /// <summary>
        /// One budget is shared in a fixed order, main then common then changed properties, each
        /// phase receiving what the previous left. With 20, main using 12 and common using 5, only
        /// 3 remain for property updates.
        /// </summary>
        void ProcessHUD()
        {
            int processRemainingCount = _processHUDPerFrame;
            //Main
            processRemainingCount = ProcessMainHUD(processRemainingCount);
            //Common
            processRemainingCount = ProcessCommonHUD(processRemainingCount);
            //ChangedProperty
            processRemainingCount = ProcessChangedPropertyHUD(processRemainingCount);
        }

        /// <summary>
        /// Has three phases, each stopping when the budget runs out. First, AlwaysCreate entries
        /// start creating without regard to the maximum. Second, while Creating plus Created
        /// exceeds HUDLoaderAdapt.HUDMaxCount, Ignorable HUDs are pushed back to waiting. Third,
        /// waiting Ignorable entries start creating until the maximum is reached.
        /// </summary>
        int ProcessMainHUD(int processRemainingCount)
        {
            if (processRemainingCount <= 0)
            {
                return processRemainingCount;
            }
            int maxCreateCount = HUDLoaderAdapt.HUDMaxCount;
            int count = processRemainingCount;

            // async (MainContent is WaitringCreate  -->  MainContent is Creating)
            for (int i = 0; i < count; i++)
            {
                HUDContent content;
                if (!_mainHUDContainer.TryGetFirstContent(HUDCreateProcessState.WaitingCreate, HUDCreateRule.AlwaysCreate, out content))
                {
                    break;
                }

                ulong id = content.Id;
                _mainHUDContainer.ToProcessState(id, HUDCreateProcessState.Creating);
                content.CreateAction?.Invoke();
                processRemainingCount--;
            }

            if (processRemainingCount <= 0)
            {
                return processRemainingCount;
            }

            //Recycle
            count = processRemainingCount;
            // Computed once for this phase. For example, max 50 with 53 creating or created gives
            // 3 to remove, if the budget allows.
            int needRemoveCount = _mainHUDContainer.GetCreatingAndCreatedCount() - maxCreateCount;
            for (int i = 0; i < count; i++)
            {
                if (needRemoveCount <= 0)
                {
                    break;
                }

                //async (Remove one IgnoreAble HUD )
                HUDContent content;
                // A created Ignorable HUD is preferred. It is recycled, returned to WaitingCreate
                // so it can be recreated later, and loses its common HUDs.
                if (_mainHUDContainer.TryGetFirstContent(HUDCreateProcessState.Created, HUDCreateRule.Ignorable, out content))
                {
                    ulong id = content.Id;
                    RecycleHUDByContent(content);

                    _mainHUDContainer.ToProcessState(id, HUDCreateProcessState.WaitingCreate);
                    RemoveCommonHUDFromContainer(id);
                    needRemoveCount--;
                    processRemainingCount--;
                }
                else if (_mainHUDContainer.TryGetFirstContent(HUDCreateProcessState.Creating, HUDCreateRule.Ignorable, out content))
                {
                    ulong id = content.Id;
                    _mainHUDContainer.ToProcessState(id, HUDCreateProcessState.WaitingCreate);
                    needRemoveCount--;
                    processRemainingCount--;
                }
                else
                {
                    break;
                }
            }

            if (processRemainingCount <= 0)
            {
                return processRemainingCount;
            }

            //sync (MainContent is Ignorable And WaitringCreate --> MainContent is Creating) until complete all complete or reach maxcount
            count = processRemainingCount;
            // With max 50 and 47 creating or created, up to 3 Ignorable entries start this frame.
            // A negative or zero value skips the phase.
            int needCreateCount = maxCreateCount - _mainHUDContainer.GetCreatingAndCreatedCount();
            for (int i = 0; i < count; i++)
            {
                HUDContent content;
                if (needCreateCount <= 0 || !_mainHUDContainer.TryGetFirstContent(HUDCreateProcessState.WaitingCreate, HUDCreateRule.Ignorable, out content))
                {
                    break;
                }

                ulong id = content.Id;
                _mainHUDContainer.ToProcessState(id, HUDCreateProcessState.Creating);
                content.CreateAction?.Invoke();
                needCreateCount--;
                processRemainingCount--;
            }
            return processRemainingCount;
        }

        /// <summary>
        /// Each step prefers an AlwaysCreate entry over an Ignorable one. Common HUDs have no
        /// maximum here, and the method returns early once nothing is waiting.
        /// </summary>
        int ProcessCommonHUD(int processRemainingCount)
        {
            if (processRemainingCount <= 0)
            {
                return processRemainingCount;
            }
            int count = processRemainingCount;

            for (int i = 0; i < count; i++)
            {
                HUDContent content;
                if (_commonHUDContainer.TryGetFirstContent(HUDCreateProcessState.WaitingCreate, HUDCreateRule.AlwaysCreate, out content))
                {
                    ulong id = content.Id;
                    string typeName = content.HUDTypeName;
                    _commonHUDContainer.ToProcessState(id, typeName, HUDCreateProcessState.Creating);
                    content.CreateAction?.Invoke();
                    processRemainingCount--;
                }
                else if (_commonHUDContainer.TryGetFirstContent(HUDCreateProcessState.WaitingCreate, HUDCreateRule.Ignorable, out content))
                {
                    ulong id = content.Id;
                    string typeName = content.HUDTypeName;
                    _commonHUDContainer.ToProcessState(id, typeName, HUDCreateProcessState.Creating);
                    content.CreateAction?.Invoke();
                    processRemainingCount--;
                }
                else
                {
                    return processRemainingCount;
                }
            }
            return processRemainingCount;
        }

        /// <summary>
        /// Walks the canvas list as a ring from the resume node, letting each dirty canvas spend
        /// the budget through ProcessChangedProperty. It stops when the budget hits zero or one
        /// full lap is done, and stores the next node as the resume point. With canvases c0, c1 and
        /// c2, resuming at c1 and exhausting the budget there, the next frame starts at c2.
        /// </summary>
        int ProcessChangedPropertyHUD(int processCacheRemainingCount)
        {
            if (processCacheRemainingCount <= 0)
            {
                return processCacheRemainingCount;
            }
            // Null on the first pass, so the walk begins at the head.
            if (_processCanvasHUDContentResumeNode == null)
            {
                _processCanvasHUDContentResumeNode = _processCanvasHUDContetnLinkList.First;
            }

            var node = _processCanvasHUDContentResumeNode;
            // No canvases exist, so the budget is returned untouched.
            if (node == null)
            {
                return processCacheRemainingCount;
            }

            do
            {
                CanvasHUDContent canvasHUDContent = node.Value;
                if (canvasHUDContent != null)
                {
                    if (canvasHUDContent.IsDirty)
                    {
                        processCacheRemainingCount = canvasHUDContent.ProcessChangedProperty(processCacheRemainingCount);
                    }
                }

                // Wrapping to the head turns the list into a ring, so canvases before the resume
                // node are also visited.
                node = node.Next;
                if (node == null)
                {
                    node = _processCanvasHUDContetnLinkList.First;
                }
            } while (processCacheRemainingCount > 0 && node != _processCanvasHUDContentResumeNode);
            _processCanvasHUDContentResumeNode = node;
            return processCacheRemainingCount;
        }
    }
}
