/*
 * Loads a hot-update script assembly into an interpreted ILRuntime domain and drives it from the
 * host game loop. On the PatchDone flow it first applies an optional InjectFix patch. It then
 * loads the script DLL bytes through the asset loader, registers the delegate signatures and
 * convertors the scripts need, and creates a core-system wrapper object and a GM-instruction
 * object inside the domain. The domain lives in a static field shared with the static Invoke and
 * Instantiate helpers, and IsReady turns true only once that setup step has run. After that, each
 * flow change and every Nth Update frame are forwarded to the script's EnterFlow and DoUpdate
 * methods on each wrapper. OnDestroy releases the GM object and disposes the domain.
 */
using Google.Protobuf;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using IFix;
using ILScript.Core;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using UIFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using EnhancedUI.EnhancedScroller;
using CommonUtility;
using Lean.Touch;
using ZalroTro.Platform;
using Telveza.BaseServer.Net;
using Debug = UnityEngine.Debug;

public class HotFixSystem : ISubClientSystem, IAssetHolder
{
    /// <summary>
    /// Asset address of the script assembly bytes; ReleaseDll also uses it to drop the loaded
    /// handle.
    /// </summary>
    public const string DLL_PATH = "Assets/Res/Hotfix/ILScript.dll.bytes";

    /// <summary>
    /// Released together with DLL_PATH in ReleaseDll.
    /// </summary>
    public const string PDB_PATH = "Assets/Res/Hotfix/ILScript.pdb.bytes";

    /// <summary>
    /// Static, so one domain is shared by every instance and by the static helpers; it stays null
    /// until LoadHotfixAddressable creates it, and OnDestroy sets it back to null.
    /// </summary>
    private static ILRuntime.Runtime.Enviorment.AppDomain appdomain;

    /// <summary>
    /// 熱更環境是否初始化完成
    /// </summary>
    public static bool IsReady { get; private set; }

    /// <summary>
    /// 內部的 ILR 環境
    /// </summary>
    public static ILRuntime.Runtime.Enviorment.AppDomain HotfixDomain => appdomain;

    #region 讀取相關

    /// <summary>
    /// Keeps the stream the assembly was loaded from referenced after LoadHotfixAddressable
    /// returns.
    /// </summary>
    private MemoryStream fs;
    private MemoryStream p;

    #endregion //讀取相關

    #region 純C#獨立執行部分

    /// <summary>
    /// Number of frames Update waits between calls into the script's DoUpdate; the game config
    /// value replaces it on the AllInitDone flow.
    /// </summary>
    public int _updateFrames = 15;

    protected override void DoSystemInit(object initData)
    {
        // Cleared at system start so callers wait for SetILEnv to set it again.
        IsReady = false;
    }

    /// <summary>
    /// 進入各Flow階段
    /// </summary>
    /// <param name="flow"></param>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        // LoadHotfixAddressable is async void, so this call returns once the loader first suspends
        // on an await; the domain is built later, and only flows entered after SetILEnv has run
        // reach the script side.
        if (flow == ClientSystemFlow.PatchDone)
            LoadHotfixAddressable();
        else if (flow == ClientSystemFlow.AllInitDone)
        {
            _updateFrames = ClientSystem.GameConfig.GameSetting.HotFixUpdateFrame;
        }

        // hotfix
        if (appdomain == null)
        {
            // Before the domain exists, or after OnDestroy, flows are handled only by the
            // host-side branches above.
            return;
        }

        if (_coreSystemEnterFlow == null)
        {
            // This stays null when InitMonoWarp could not create the wrapper, so forwarding is
            // skipped in that case.
            return;
        }

        foreach (var warp in _monoWarps)
        {
            // Each warp is pushed as the instance and the flow as its int value, matching the
            // one-parameter EnterFlow resolved in InitMonoWarp.
            using (var ctx = appdomain.BeginInvoke(_coreSystemEnterFlow))
            {
                ctx.PushObject(warp);
                ctx.PushInteger((int)flow);
                ctx.Invoke();
            }
        }
    }

    private void OnDestroy()
    {
        // Runs before Dispose because it calls into the domain to run the script's Release method.
        ReleaseGMInstruction();

        // 釋放 appdomain
        appdomain.Dispose();
        appdomain = null;
        // Emptying the list also empties Update's loop, so Update no longer calls into the null
        // domain.
        _monoWarps.Clear();
    }


    private async void LoadHotfixAddressable()
    {
        // The patch and the DLL can only be requested once the asset system is usable.
        await new WaitUntil(() => AssetLoadSystem.Ready);

        // The InjectFix patch is loaded before any script assembly is loaded or set up.
        await LoadInjectFix();

        TextAsset dllTxt = null;
        // The callback only stores the asset; it is read after the wait below, because the load
        // may finish on a later frame.
        CommLoaderAdapt.LoadTextAsset(DLL_PATH, o =>
        {
            dllTxt = o as TextAsset;
            Debug.Log("Loading Dll Finish");
        });

        Debug.Log("Start Wait Download:" + Time.realtimeSinceStartup + " Flag:" + AssetLoadSystem.IsLoading);
        // Waits until the loader reports no loads in progress rather than for this asset alone, so
        // dllTxt is still null here if this asset did not load.
        await new WaitUntil(() => AssetLoadSystem.IsLoading == false);
        Debug.Log("End Wait Download:" + Time.realtimeSinceStartup + " Flag:" + AssetLoadSystem.IsLoading);

        // A missing DLL leaves appdomain null and IsReady false, so EnterFlow keeps skipping
        // script calls.
        if (dllTxt == null)
        {
            CommonUtility.Debug.LogError("載入熱更Dll失敗");
            return;
        }

        appdomain = new ILRuntime.Runtime.Enviorment.AppDomain();

        byte[] dll = dllTxt.bytes;

        fs = new MemoryStream(dll);
        try
        {
            appdomain.LoadAssembly(fs);
        }
        catch (Exception e)
        {
            Debug.LogError("加载热更DLL失败，请确保已经通过编译过热更DLL");
            Debug.LogError("Exception:" + e);
            // On a load failure SetILEnv never runs, so IsReady stays false and no warp or flow
            // method is set up.
            ReleaseDll();
            return;
        }

        //這裡要先初始化 ILRunner，否則後續的 method / event registerd 後
        //ILRunner 會報錯 : This function cannot be called when the domain is locked !
        SetILEnv();

        // The asset handles are released only after setup, once the assembly has been read through
        // fs.
        ReleaseDll();
    }

    /// <summary>
    /// A missing patch asset is not an error; the method returns after the wait without applying
    /// anything.
    /// </summary>
    private async Task LoadInjectFix()
    {
        //讀取資料
        string filePath = "Assets/Res/Hotfix/";
        string fileName = "Assembly-CSharp.patch.bytes";

        string path = filePath + fileName;

        TextAsset patch = null;

        // The existence check avoids requesting an absent asset; in that case patch stays null.
        if (AssetLoadSystem.AssetExits(path))
            CommLoaderAdapt.LoadTextAsset(path, obj =>
            {
                patch = obj as TextAsset;
            });

        // Also runs when no load was started, and then ends as soon as the loader is idle.
        await new WaitUntil(() => AssetLoadSystem.IsLoading == false);

        if (patch != null)
        {
            CommonUtility.Debug.Log("loading " + fileName + " ...", CommonUtility.LogTag.System);
            Stopwatch sw = Stopwatch.StartNew();
            // The patch bytes are wrapped in a new stream for IFix's PatchManager; the stopwatch
            // times only this call for the log line.
            IFix.Core.PatchManager.Load(new MemoryStream(patch.bytes), true);
            CommonUtility.Debug.Log(String.Format("patch {0}, using {1} ms",
                                      fileName, sw.ElapsedMilliseconds),
                                      CommonUtility.LogTag.System);
        }
    }
    #endregion //純C#獨立執行部分

    #region unity組件行為

    private void Update()
    {
        // Frames and elapsed time accumulate every frame. With the default 15, the count reaches
        // 15 on the 15th frame, so 15 < 15 fails and DoUpdate runs; at 60 fps that passes about
        // 0.25 seconds.
        _nowFrameCnt++;
        _nowDeltaTime += Time.deltaTime;
        if (_nowFrameCnt < _updateFrames)
            return;

        // With no warps, either before setup or after a failed InitMonoWarp, the loop does nothing
        // and the domain is not touched, but the counters below are still reset.
        foreach (var warp in _monoWarps)
        {
            // Calls the DoUpdate method resolved in InitMonoWarp, with the warp as instance and
            // the accumulated time as its single argument.
            using (var ctx = appdomain.BeginInvoke(_coreSystemUpdateMethod))
            {
                ctx.PushObject(warp);
                ctx.PushFloat(_nowDeltaTime);
                ctx.Invoke();
            }
        }

        // Both counters restart so the next batch measures only frames after this call.
        _nowFrameCnt = 0;
        _nowDeltaTime = 0;
    }
    #endregion //unity組件行為

    #region 初始化 ILRuntime 環境

    /// <summary>
    /// Delegates and bindings are registered before any script object is created, so the NewObject
    /// calls below already have them. IsReady becomes true even when InitMonoWarp or
    /// InitGMInstruction logged a failure and returned early.
    /// </summary>
    private void SetILEnv()
    {
        InitializeILRuntime();
        OnHotFixLoaded();

        CommonUtility.Debug.Log("Init CLR Binding Done", CommonUtility.LogTag.System);

        InitMonoWarp();
        InitGMInstruction();

        IsReady = true;
    }

    /// <summary>
    /// Releases the loader handles for both script asset paths.
    /// </summary>
    private void ReleaseDll()
    {
        CommLoaderAdapt.ReleaseAsset(DLL_PATH);
        CommLoaderAdapt.ReleaseAsset(PDB_PATH);
    }

    /// <summary>
    /// ILRuntime can hand a script delegate to host code only for signatures registered here.
    /// RegisterMethodDelegate lists Action parameter types, and RegisterFunctionDelegate lists Func
    /// types with the return type last, so &lt;Game.Data.TroopInfo, bool&gt; stands for
    /// Func&lt;TroopInfo, bool&gt;.
    /// </summary>
    private void InitializeILRuntime()
    {
        appdomain.DelegateManager.RegisterMethodDelegate<UIFramework.UIWidgetEventData>();
        appdomain.DelegateManager.RegisterMethodDelegate<bool>();
        appdomain.DelegateManager.RegisterMethodDelegate<string>();
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.EventSystems.PointerEventData>();
        appdomain.DelegateManager.RegisterMethodDelegate<UIFramework.UISystemWindowsActionType>();
        appdomain.DelegateManager.RegisterMethodDelegate<EnhancedUI.EnhancedScroller.EnhancedScroller, bool>();
        appdomain.DelegateManager.RegisterMethodDelegate<float>();
        appdomain.DelegateManager.RegisterMethodDelegate<ILRuntime.Runtime.Intepreter.ILTypeInstance>();
        appdomain.DelegateManager.RegisterMethodDelegate<Telveza.BaseServer.Net.Packet>();
        appdomain.DelegateManager.RegisterMethodDelegate<Main_ModuleNotifyEvent>();
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.UI.Image>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.TroopInfo, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.BattleReward, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Protobuf.Types.M2CMailSubData, Google.Protobuf.WellKnownTypes.Timestamp>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILRuntime.Runtime.Intepreter.ILTypeInstance, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.RoundTroopInfo, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NotifyAdapt.Adapter, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.UI.IUIDataAdapter.Adapter, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NotifyCompareAdapt.Adapter, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.ModuleCompareAdapt.Adapter, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.ILComparableAdapt.Adaptor, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.ProtobufAdapt.Adaptor, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ClientSystem.CityEditorData, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.UI.IUIDataAdapter.Adapter, ILScript.UI.IUIDataAdapter.Adapter, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter, System.DateTime>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter, uint>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.UI.UICompareAdapt.Adapter, bool>();
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.GameObject>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.UI.UICompareAdapt.Adapter, ILScript.UI.UICompareAdapt.Adapter, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<string, int, char, char>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.BuffPhaseInfo, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.DamageInfo, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Data.RoundInfo, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<UIFramework.UIItemSimpleData, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.UI.IUIDataAdapter.Adapter, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<Game.Protobuf.Types.GachaTestResult, Game.Protobuf.Types.GachaTestResult, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.NotifyAdapt.Adapter, ILScript.NotifyAdapt.Adapter, int>();
        appdomain.DelegateManager.RegisterMethodDelegate<UIFramework.UISystemWindowsActionType, bool>();
        appdomain.DelegateManager.RegisterFunctionDelegate<float>();
        appdomain.DelegateManager.RegisterFunctionDelegate<UnityEngine.UI.Image>();
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.Transform>();
        appdomain.DelegateManager.RegisterMethodDelegate<int>();
        appdomain.DelegateManager.RegisterMethodDelegate<Main_ModuleNotifyEvent>();
        appdomain.DelegateManager.RegisterMethodDelegate<EnhancedUI.EnhancedScroller.EnhancedScroller, UnityEngine.Vector2, float>();
        appdomain.DelegateManager.RegisterMethodDelegate<Lean.Touch.LeanFinger>();
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.Vector2>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.Google.Protobuf.IMessageAdapter.Adapter>();
        appdomain.DelegateManager.RegisterFunctionDelegate<ILScript.Google.Protobuf.IMessageAdapter.Adapter, ILScript.Google.Protobuf.IMessageAdapter.Adapter, int>();
        appdomain.DelegateManager.RegisterFunctionDelegate<bool>();
        appdomain.DelegateManager.RegisterMethodDelegate<UIFramework.UIWidget>();

        // When script code assigns its Action or Func to another delegate type such as UnityAction
        // or Comparison, ILRuntime calls the matching convertor, which wraps the Action or Func in
        // that type; the cast inside each wrapper expects the Action or Func shape registered
        // above.
        appdomain.DelegateManager.RegisterDelegateConvertor<UnityEngine.Events.UnityAction>(new System.Func<Delegate, Delegate>((act) =>
        {
            return new UnityEngine.Events.UnityAction(() =>
            {
                ((Action)act)();
            });
        }));
        // OnValidateInput receives the text, char index and added char and returns the char to
        // insert, which matches the Func<string, int, char, char> registered above.
        appdomain.DelegateManager.RegisterDelegateConvertor<InputField.OnValidateInput>((act) =>
        {
            return new InputField.OnValidateInput((text, charIndex, addedChar) =>
            {
                return ((Func<string, int, char, char>)act)(text, charIndex, addedChar);
            });
        });
        // Comparison results follow the usual sign rule: negative puts x first, zero keeps them
        // equal, positive puts y first.
        appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<Game.Protobuf.Types.GachaTestResult>>((act) =>
        {
            return new Comparison<Game.Protobuf.Types.GachaTestResult>((x, y) =>
            {
                return ((Func<Game.Protobuf.Types.GachaTestResult, Game.Protobuf.Types.GachaTestResult, System.Int32>)act)(x, y);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<ILScript.NotifyAdapt.Adapter>>((act) =>
        {
            return new Comparison<ILScript.NotifyAdapt.Adapter>((x, y) =>
            {
                return ((Func<ILScript.NotifyAdapt.Adapter, ILScript.NotifyAdapt.Adapter, System.Int32>)act)(x, y);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>((act) =>
        {
            return new EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate((EnhancedUI.EnhancedScroller.EnhancedScroller scroller, UnityEngine.Vector2 val, System.Single scrollPosition) =>
            {
                ((Action<EnhancedUI.EnhancedScroller.EnhancedScroller, UnityEngine.Vector2, System.Single>)act)(scroller, val, scrollPosition);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>((act) =>
        {
            return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>((arg0) =>
            {
                ((Action<UnityEngine.Vector2>)act)(arg0);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<ILScript.Google.Protobuf.IMessageAdapter.Adapter>>((act) =>
        {
            return new Comparison<ILScript.Google.Protobuf.IMessageAdapter.Adapter>((x, y) =>
            {
                return ((Func<ILScript.Google.Protobuf.IMessageAdapter.Adapter, ILScript.Google.Protobuf.IMessageAdapter.Adapter, System.Int32>)act)(x, y);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<UnityEngine.Events.UnityAction<int>>((act) =>
        {
            return new UnityEngine.Events.UnityAction<int>((arg0) =>
            {
                ((Action<int>)act)(arg0);
            });
        });
        // Wraps a parameterless script Action as the platform's dEventProcess callback type.
        appdomain.DelegateManager.RegisterDelegateConvertor<TelephoneVerifyPlatform.dEventProcess>((act) =>
        {
            return new TelephoneVerifyPlatform.dEventProcess(() =>
            {
                ((Action)act)();
            });
        });
        // The generic helpers below register the same wrapping pattern for one element type per
        // line.
        this.RegisterDelegateUnityActionConvertor<bool>();
        this.RegisterDelegateUnityActionConvertor<string>();
        this.RegisterDelegateUnityActionConvertor<UIWidgetEventData>();
        this.RegisterDelegateUnityActionConvertor<PointerEventData>();
        this.RegisterDelegateUnityActionConvertor<float>();
        this.RegisterDelegatePredicateConvertor<ILRuntime.Runtime.Intepreter.ILTypeInstance>();
        this.RegisterDelegatePredicateConvertor<Game.Data.BattleReward>();
        this.RegisterDelegatePredicateConvertor<ILScript.NotifyAdapt.Adapter>();
        this.RegisterDelegatePredicateConvertor<ILScript.UI.IUIDataAdapter.Adapter>();
        this.RegisterDelegatePredicateConvertor<ILScript.NotifyCompareAdapt.Adapter>();
        this.RegisterDelegatePredicateConvertor<ILScript.ModuleCompareAdapt.Adapter>();
        this.RegisterDelegatePredicateConvertor<ILScript.ILComparableAdapt.Adaptor>();
        this.RegisterDelegatePredicateConvertor<ILScript.ProtobufAdapt.Adaptor>();
        this.RegisterDelegatePredicateConvertor<ClientSystem.CityEditorData>();
        this.RegisterDelegatePredicateConvertor<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter>();
        this.RegisterDelegatePredicateConvertor<ILScript.UI.UICompareAdapt.Adapter>();
        this.RegisterDelegatePredicateConvertor<Game.Data.TroopInfo>();
        this.RegisterDelegatePredicateConvertor<UIFramework.UIItemSimpleData>();
        this.RegisterDelegatePredicateConvertor<ILScript.Google.Protobuf.IMessage>();
        this.RegisterDelegateComparisonConvertor<ILScript.UI.IUIDataAdapter.Adapter>();
        this.RegisterDelegateComparisonConvertor<ILScript.UI.UICompareAdapt.Adapter>();
        this.RegisterDelegateComparisonConvertor<ILScript.NetworkModule.IModuleNotifyDataAdapter.Adapter>();
        this.RegisterDelegateComparisonConvertor<ILScript.Google.Protobuf.IMessage>();
    }

    /// <summary>
    /// Wraps Action&lt;T&gt; as UnityAction&lt;T&gt;, for example for UI event callbacks that take
    /// a bool or a string.
    /// </summary>
    void RegisterDelegateUnityActionConvertor<T>()
    {
        appdomain.DelegateManager.RegisterDelegateConvertor<UnityEngine.Events.UnityAction<T>>((act) =>
        {
            return new UnityEngine.Events.UnityAction<T>((arg0) =>
            {
                ((System.Action<T>)act)(arg0);
            });
        });
    }

    /// <summary>
    /// Wraps Func&lt;T, bool&gt; as Predicate&lt;T&gt;, the delegate form taken by methods such as
    /// List&lt;T&gt;.Find.
    /// </summary>
    void RegisterDelegatePredicateConvertor<T>()
    {
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Predicate<T>>((act) =>
        {
            return new System.Predicate<T>((obj) =>
            {
                return ((Func<T, bool>)act)(obj);
            });
        });
    }

    /// <summary>
    /// Wraps Func&lt;T, T, int&gt; as Comparison&lt;T&gt;, the form taken by
    /// List&lt;T&gt;.Sort(Comparison&lt;T&gt;).
    /// </summary>
    void RegisterDelegateComparisonConvertor<T>()
    {
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Comparison<T>>((act) =>
        {
            return new System.Comparison<T>((x, y) =>
            {
                return ((System.Func<T, T, System.Int32>)act)(x, y);
            });
        });
    }

    private void OnHotFixLoaded()
    {
        CommonUtility.Debug.LogWarning("HotFix Loaded");
        // Runs after the delegate registrations, so HotFixHelper receives a domain that already
        // has them.
        HotFixHelper.InitILRuntime(appdomain);
    }

    private void InitMonoWarp()
    {
        string warpName = ILScriptDefine.ILCoreFullName("ILCoreSystem");
        // Calls the script type's static NewObject with no instance or arguments. The result is
        // null when Invoke caught an exception and also when the object is not an ILMonoWarp.
        ILMonoWarp warp = Invoke(warpName, "NewObject", null, null) as ILMonoWarp;
        if (warp == null)
        {
            CommonUtility.Debug.LogError("Init CoreSystem Faild");
            return;
        }

        _monoWarps.Add(warp);
        _coreSystemWarpType = LoadedTypes(warpName);
        // The second argument is a parameter count, so both lookups pick one-parameter methods:
        // Update pushes a float to DoUpdate and EnterFlow pushes an int.
        _coreSystemUpdateMethod = _coreSystemWarpType.GetMethod("DoUpdate", 1);
        _coreSystemEnterFlow = _coreSystemWarpType.GetMethod("EnterFlow", 1);
    }
    #endregion //初始化 ILRuntime 環境

    #region GM 指令

    /// <summary>
    /// Names of the script methods called on the GM instruction object during setup and during
    /// destroy.
    /// </summary>
    private const string IL_GM_INSTRUCTION_METHOD_INIT = "Init";
    private const string IL_GM_INSTRUCTION_METHOD_RELEASE = "Release";

    /// <summary>
    /// Built from the same ILCoreFullName helper as the core system type name.
    /// </summary>
    private readonly string IL_GM_INSTRUCTION_TYPE_FULL_NAME = ILScriptDefine.ILCoreFullName("ILGMInstruction");

    #endregion // GM 指令

    #region 宣告字段

    private IMethod _coreSystemUpdateMethod;
    private IMethod _coreSystemEnterFlow;
    private IType _coreSystemWarpType;
    /// <summary>
    /// Wrappers created inside the domain; each receives every forwarded EnterFlow and DoUpdate
    /// call.
    /// </summary>
    private List<ILMonoWarp> _monoWarps = new List<ILMonoWarp>();

    private float _nowDeltaTime;
    private int _nowFrameCnt;

    /// <summary>
    /// Kept so that Release is called on the same instance that Init was called on.
    /// </summary>
    private object _gmInstructionIns;

    #endregion //宣告字段

    #region 一些常用方法定义和封装
    // 可以把一些常用方法，用C#包装下，方便调用
    public static T Instantiate<T>(string type, object[] args = null)
    {
        // Creates the named script type with the given constructor arguments and returns it as T;
        // it uses the static domain, so it needs a completed load.
        return appdomain.Instantiate<T>(type, args);
    }

    public static ILTypeInstance InstantiateObject(string type, object[] args = null)
    {
        return appdomain.Instantiate(type, args);
    }

    /// <summary>
    /// Creates the object through the script's static NewObject, then calls Init on that object
    /// with no arguments.
    /// </summary>
    private void InitGMInstruction()
    {
        string gmin = IL_GM_INSTRUCTION_TYPE_FULL_NAME;
        var obj = Invoke(gmin, "NewObject", null, null);
        if (obj == null)
        {
            CommonUtility.Debug.LogError("InitGMInstruction Faild");
            return;
        }

        _gmInstructionIns = obj;
        Invoke(gmin, IL_GM_INSTRUCTION_METHOD_INIT, _gmInstructionIns);
    }

    private void ReleaseGMInstruction()
    {
        // Calls Release on the stored instance, then drops the reference.
        Invoke(IL_GM_INSTRUCTION_TYPE_FULL_NAME, IL_GM_INSTRUCTION_METHOD_RELEASE, _gmInstructionIns);
        _gmInstructionIns = null;
    }

    /// <summary>
    /// Exceptions are logged and turned into null, so a null result can mean a failure as well as a
    /// null or void return; InitMonoWarp and InitGMInstruction treat null as failure.
    /// </summary>
    public static object Invoke(string type, string method, object instance, params object[] p)
    {
        try
        {
            return appdomain.Invoke(type, method, instance, p);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e);
            return null;
        }
    }

    public static object Invoke(IMethod m, object instance, params object[] p)
    {
        // Unlike the name-based overload, exceptions from this call propagate to the caller.
        return appdomain.Invoke(m, instance, p);
    }
    
    public static IType LoadedTypes(string typeName)
    {
        // Looks the full type name up in the domain's table of loaded types.
        return appdomain.LoadedTypes[typeName];
    }

    public static InvocationContext BeginInvoke(IMethod method)
    {
        // The returned context should be disposed after Invoke, as EnterFlow and Update do with
        // using blocks.
        return appdomain.BeginInvoke(method);
    }
    #endregion //一些常用方法定义和封装
}
