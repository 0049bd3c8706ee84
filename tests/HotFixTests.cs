using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using AssetLoader;
using ILScript.Core;
using UIFramework;
using UnityEngine;
using Xunit;
using OpCodes = System.Reflection.Emit.OpCodes;

public class HotFixTests
{
    // A script assembly as HotFixSystem gets it (the bytes of ILScript.dll): one core system class,
    // ILScript.Core.ILCoreSystem : ILMonoWarp, with a static NewObject(), DoUpdate adding up the time in Total,
    // EnterFlow keeping the last flow in Flow and a static Fails() that throws.
    static byte[] BuildScriptAssembly()
    {
        var assembly = new PersistedAssemblyBuilder(new AssemblyName("ILScript"), typeof(object).Assembly);
        var type = assembly.DefineDynamicModule("ILScript").DefineType("ILScript.Core.ILCoreSystem", TypeAttributes.Public | TypeAttributes.Class, typeof(ILMonoWarp));
        var total = type.DefineField("Total", typeof(float), FieldAttributes.Public | FieldAttributes.Static);
        var flow = type.DefineField("Flow", typeof(int), FieldAttributes.Public | FieldAttributes.Static);
        var ctor = type.DefineDefaultConstructor(MethodAttributes.Public);

        var il = type.DefineMethod("DoUpdate", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), new[] { typeof(float) }).GetILGenerator();
        il.Emit(OpCodes.Ldsfld, total);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Add);
        il.Emit(OpCodes.Stsfld, total);
        il.Emit(OpCodes.Ret);

        il = type.DefineMethod("EnterFlow", MethodAttributes.Public, typeof(void), new[] { typeof(ClientSystemFlow) }).GetILGenerator();
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Stsfld, flow);
        il.Emit(OpCodes.Ret);

        il = type.DefineMethod("Fails", MethodAttributes.Public | MethodAttributes.Static, typeof(object), System.Type.EmptyTypes).GetILGenerator();
        il.Emit(OpCodes.Newobj, typeof(System.InvalidOperationException).GetConstructor(System.Type.EmptyTypes));
        il.Emit(OpCodes.Throw);

        il = type.DefineMethod("NewObject", MethodAttributes.Public | MethodAttributes.Static, typeof(ILMonoWarp), System.Type.EmptyTypes).GetILGenerator();
        il.Emit(OpCodes.Newobj, ctor);
        il.Emit(OpCodes.Ret);

        type.CreateType();
        var bytes = new MemoryStream();
        assembly.Save(bytes);
        return bytes.ToArray();
    }

    // The dll reaches the game as an asset at HotFixSystem.DLL_PATH; here a bundle holding it (a zip, as the
    // stand-in reads bundles) gives the TextAsset, and the engine's built-in asset list carries it to the loader.
    static TextAsset DllAsset() => BundledAsset(HotFixSystem.DLL_PATH, BuildScriptAssembly());

    internal static TextAsset BundledAsset(string path, byte[] bytes)
    {
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var entry = archive.CreateEntry(path).Open())
            entry.Write(bytes);
        var bundle = AssetBundle.LoadFromMemory(zip.ToArray());
        var asset = bundle.LoadAsset<TextAsset>(path);
        bundle.Unload(false);
        return asset;
    }

    // HotFixSystem as ClientSystemBase has it after patching: AssetLoadSystem and the loaders added before it, dll (none when
    // null) standing at DLL_PATH in the engine's built-in asset list, entered at PatchDone; body runs with it and
    // the log, then all is taken down and the statics restored.
    internal static void WithHotFix(TextAsset dll, System.Action<HotFixSystem, List<string>> body)
    {
        StandInEngine.Init();
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        AssetRequests.DoInitBuiltin();
        // The patch step has read the bundle table (empty: no bundles besides the app's own).
        LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
        var builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
        var asset = new BuiltInAsset { AssetPath = HotFixSystem.DLL_PATH, obj = dll };
        if (dll != null)
            builtins.Add(asset);
        var log = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => log.Add(text);
        Application.logMessageReceived += onLog;

        var loadSystem = new GameObject("AssetLoadSystem").AddComponent<AssetLoadSystem>();
        var loader = new GameObject("CommLoaderAdapt").AddComponent<CommLoaderAdapt>();
        var hotfix = new GameObject("HotFixSystem").AddComponent<HotFixSystem>();
        try
        {
            loadSystem.Init(null);
            loader.Init(null);
            hotfix.Init(null);
            hotfix.EnterFlow(ClientSystemFlow.PatchDone);
            body(hotfix, log);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
            LoginTests.AssetTable(null);
            builtins.Remove(asset);
            Object.DestroyImmediate(hotfix.gameObject);
            Object.DestroyImmediate(loader.gameObject);
            Object.DestroyImmediate(loadSystem.gameObject);
            typeof(HotFixSystem).GetProperty("IsReady").SetValue(null, false);
            typeof(HotFixSystem).GetField("appdomain", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }

    [Fact]
    public void HotFixSystemLoadsTheScriptDllThroughTheAssetLoaderAndRunsItsCoreSystem()
    {
        WithHotFix(DllAsset(), (hotfix, log) =>
        {
            Assert.True(StandInEngine.RunUntil(() => HotFixSystem.IsReady, 100));

            // The core system was made by name (ILScriptDefine.ILCoreFullName("ILCoreSystem")); Update calls its
            // DoUpdate every _updateFrames frames with the time gathered since.
            var total = HotFixSystem.LoadedTypes(ILScriptDefine.ILCoreFullName("ILCoreSystem")).TypeForCLR.GetField("Total");
            Assert.True(StandInEngine.RunUntil(() => (float)total.GetValue(null) > 0, hotfix._updateFrames + 1));
            Assert.Equal(hotfix._updateFrames * Time.deltaTime, (float)total.GetValue(null), 3);
        });
    }

    [Fact]
    public void WithoutTheScriptDllTheLoadIsGivenUpWithItsErrorAndTheBridgeStaysNotReady()
    {
        // No dll at DLL_PATH: the load is given up with its error, no domain is made and the start keeps waiting
        // (ClientSystemBase waits on IsReady).
        WithHotFix(null, (hotfix, log) =>
        {
            Assert.True(StandInEngine.RunUntil(() => log.Exists(line => line.Contains("載入熱更Dll失敗")), 100));
            StandInEngine.RunFrames(hotfix._updateFrames + 1);
            Assert.False(HotFixSystem.IsReady);
            Assert.Null(HotFixSystem.HotfixDomain);
        });
    }

    [Fact]
    public void AScriptDllThatDoesNotLoadLeavesTheBridgeNotReady()
    {
        // Bytes that are no assembly: the load fails with its error and, as without the dll, the start keeps waiting.
        WithHotFix(BundledAsset(HotFixSystem.DLL_PATH, new byte[] { 1, 2, 3 }), (hotfix, log) =>
        {
            Assert.True(StandInEngine.RunUntil(() => log.Exists(line => line.StartsWith("Exception:")), 100));
            StandInEngine.RunFrames(hotfix._updateFrames + 1);
            Assert.False(HotFixSystem.IsReady);
        });
    }

    [Fact]
    public void TheCoreSystemTakesEachFlowAndTheSettingsUpdateCadenceAndAFailingScriptCallGivesNull()
    {
        WithHotFix(DllAsset(), (hotfix, log) =>
        {
            Assert.True(StandInEngine.RunUntil(() => HotFixSystem.IsReady, 100));
            var core = HotFixSystem.LoadedTypes(ILScriptDefine.ILCoreFullName("ILCoreSystem")).TypeForCLR;

            // At AllInitDone the frames between core updates come from the game setting; every flow reaches the core.
            var config = new GameObject("GameConfig").AddComponent<ClientSystem.GameConfigImpl>();
            config.GameSetting = ScriptableObject.CreateInstance<GameSetting>();
            config.GameSetting.HotFixUpdateFrame = 4;
            var instance = typeof(ClientSystem.GameConfig).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static);
            instance.SetValue(null, config);
            try
            {
                hotfix.EnterFlow(ClientSystemFlow.AllInitDone);
            }
            finally
            {
                instance.SetValue(null, null);
                Object.DestroyImmediate(config.gameObject);
            }
            Assert.Equal((int)ClientSystemFlow.AllInitDone, (int)core.GetField("Flow").GetValue(null));
            Assert.Equal(4, hotfix._updateFrames);
            var total = core.GetField("Total");
            StandInEngine.RunUntil(() => (float)total.GetValue(null) > 0, hotfix._updateFrames + 1);
            total.SetValue(null, 0f);
            StandInEngine.RunFrames(8);
            Assert.Equal(8 * Time.deltaTime, (float)total.GetValue(null), 3);

            // A script method that throws, asked for by name, gives null and the error is logged.
            log.Clear();
            Assert.Null(HotFixSystem.Invoke(core.FullName, "Fails", null));
            Assert.Contains(log, line => line.Contains("InvalidOperationException"));
        });
    }

    // A window's logic class as the script side has it (ILScript.UI.<window id>, made by NewObject(wnd, refDB)):
    // it counts its inits, updates and timed calls.
    public class ScriptWnd : ILScript.UI.ILUIWndImp
    {
        public int Inits, Updates, Ticks;
        ScriptWnd(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB) { }
        public static ScriptWnd NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB) => new ScriptWnd(wnd, refDB);
        protected override void DoInit() => Inits++;
        public override void DoUpdate() => Updates++;
        void Tick() => Ticks++;
        void TickBy(int n) => Ticks += n;
        void Again() { Ticks++; Invoke("Again", 0); }
        void Chain() { Ticks++; Invoke("Tick", 0); }
        protected override void InitUIWnd(IUIData data) { }
        protected override void DoDestroy() { }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null) { }
        public override void NotifyUIEvent(int ev, object data = null) { }
    }

    // An ILUIWnd named WndForm_Script (its _uiWndID set as the prefab has it before Awake) with the script
    // domain holding ScriptWnd under ILScript.UI.WndForm_Script; the engine has run a frame, so Time.deltaTime
    // is one frame's time. body gets the window, its script object and the log.
    static void InScriptWindow(System.Action<ILUIWnd, ScriptWnd, List<string>> body)
    {
        StandInEngine.Init();
        StandInEngine.RunFrame();
        var appdomain = typeof(HotFixSystem).GetField("appdomain", BindingFlags.NonPublic | BindingFlags.Static);
        var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
        domain.LoadedTypes[ILScriptDefine.ILUIFullName("WndForm_Script")] = domain.GetType(typeof(ScriptWnd));
        appdomain.SetValue(null, domain);
        var log = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => log.Add(text);
        Application.logMessageReceived += onLog;
        var go = new GameObject("WndForm_Script");
        try
        {
            go.SetActive(false);
            var wnd = go.AddComponent<ILUIWnd>();
            wnd._uiWndID = "WndForm_Script";
            go.SetActive(true);
            body(wnd, (ScriptWnd)wnd.ILImp(), log);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
            Object.DestroyImmediate(go);
            appdomain.SetValue(null, null);
        }
    }

    static void Frames(ILUIWnd wnd, int n)
    {
        for (int i = 0; i < n; i++)
            wnd.DoUpdate();
    }

    [Fact]
    public void AScriptWindowGetsItsLogicClassByIdAndUpdatesEveryFewFramesOrSecondsWhileShownAndEnabled()
    {
        InScriptWindow((wnd, script, log) =>
        {
            Assert.Equal(1, script.Inits);
            Assert.Same(wnd, script.Instance);

            // Frame counting: an UpdateFrameRate of 2 lets two frames pass between updates.
            wnd.UpdateFrameRate = 2;
            Frames(wnd, 6);
            Assert.Equal(2, script.Updates);

            // Elapsed time: an update each time UpdateInterval has gathered.
            wnd.UsingFrameUpdate = false;
            wnd.UpdateInterval = 2.5f * Time.deltaTime;
            Frames(wnd, 6);
            Assert.Equal(4, script.Updates);

            // Updates disabled, or the window hidden: none reaches the script.
            wnd.DisableInvokeUpdate = true;
            Frames(wnd, 6);
            wnd.DisableInvokeUpdate = false;
            wnd.gameObject.SetActive(false);
            Frames(wnd, 6);
            Assert.Equal(4, script.Updates);
        });
    }

    [Fact]
    public void AScriptWindowsTimedCallRunsOnceWhenDueByNameAndUnknownOrCancelledOnesDoNot()
    {
        InScriptWindow((wnd, script, log) =>
        {
            // Only a parameterless method of the logic class can be named; any other is logged and dropped.
            wnd.RegisterInvoke("Missing", 0);
            wnd.RegisterInvoke("TickBy", 0);
            Assert.Contains(log, line => line.Contains("Can't Get Method:Missing"));
            Assert.Contains(log, line => line.Contains("Can't Get Method:TickBy"));
            Frames(wnd, 1);
            Assert.Equal(0, script.Ticks);

            // Due after its time, once; updates disabled don't stop it.
            wnd.DisableInvokeUpdate = true;
            wnd.RegisterInvoke("Tick", 1.5f * Time.deltaTime);
            Frames(wnd, 1);
            Assert.Equal(0, script.Ticks);
            Frames(wnd, 3);
            Assert.Equal(1, script.Ticks);

            // Named again while pending, it keeps the time gathered and takes the new time.
            wnd.RegisterInvoke("Tick", 10 * Time.deltaTime);
            Frames(wnd, 2);
            wnd.RegisterInvoke("Tick", 2.5f * Time.deltaTime);
            Frames(wnd, 1);
            Assert.Equal(2, script.Ticks);

            // Cancelled, it never runs; hidden, the window's calls wait.
            wnd.RegisterInvoke("Tick", 0.5f * Time.deltaTime);
            wnd.CancelILInvoke("Tick");
            Frames(wnd, 2);
            Assert.Equal(2, script.Ticks);
            wnd.RegisterInvoke("Tick", 0.5f * Time.deltaTime);
            wnd.gameObject.SetActive(false);
            Frames(wnd, 2);
            Assert.Equal(2, script.Ticks);
            wnd.gameObject.SetActive(true);
            Frames(wnd, 1);
            Assert.Equal(3, script.Ticks);
        });
    }

    [Fact]
    public void AScriptWindowsTimedCallCanNameAnotherCallOrItselfAgainWhileItRuns()
    {
        InScriptWindow((wnd, script, log) =>
        {
            // Chain names Tick for a later frame; Again names itself each time it runs.
            wnd.RegisterInvoke("Chain", 0);
            Frames(wnd, 2);
            Assert.Equal(2, script.Ticks);
            wnd.RegisterInvoke("Again", 0);
            Frames(wnd, 3);
            Assert.Equal(5, script.Ticks);
        });
    }
}
