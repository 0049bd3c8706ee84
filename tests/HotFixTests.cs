using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using AssetLoader;
using ILScript.Core;
using UnityEngine;
using Xunit;
using OpCodes = System.Reflection.Emit.OpCodes;

public class HotFixTests
{
    // A script assembly as HotFixSystem gets it (the bytes of ILScript.dll): one core system class,
    // ILScript.Core.ILCoreSystem : ILMonoWarp, with a static NewObject() and DoUpdate adding up the time in Total.
    static byte[] BuildScriptAssembly()
    {
        var assembly = new PersistedAssemblyBuilder(new AssemblyName("ILScript"), typeof(object).Assembly);
        var type = assembly.DefineDynamicModule("ILScript").DefineType("ILScript.Core.ILCoreSystem", TypeAttributes.Public | TypeAttributes.Class, typeof(ILMonoWarp));
        var total = type.DefineField("Total", typeof(float), FieldAttributes.Public | FieldAttributes.Static);
        var ctor = type.DefineDefaultConstructor(MethodAttributes.Public);

        var il = type.DefineMethod("DoUpdate", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), new[] { typeof(float) }).GetILGenerator();
        il.Emit(OpCodes.Ldsfld, total);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Add);
        il.Emit(OpCodes.Stsfld, total);
        il.Emit(OpCodes.Ret);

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

    [Fact]
    public void HotFixSystemLoadsTheScriptDllThroughTheAssetLoaderAndRunsItsCoreSystem()
    {
        StandInEngine.Init();
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        AssetRequests.DoInitBuiltin();
        var builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
        var dll = new BuiltInAsset { AssetPath = HotFixSystem.DLL_PATH, obj = DllAsset() };
        builtins.Add(dll);

        // ClientSystemBase adds AssetLoadSystem and the loaders before HotFixSystem, which loads at PatchDone.
        var loadSystem = new GameObject("AssetLoadSystem").AddComponent<AssetLoadSystem>();
        var loader = new GameObject("CommLoaderAdapt").AddComponent<CommLoaderAdapt>();
        var hotfix = new GameObject("HotFixSystem").AddComponent<HotFixSystem>();
        try
        {
            loadSystem.Init(null);
            loader.Init(null);
            hotfix.Init(null);
            hotfix.EnterFlow(ClientSystemFlow.PatchDone);
            Assert.True(StandInEngine.RunUntil(() => HotFixSystem.IsReady, 100));

            // The core system was made by name (ILScriptDefine.ILCoreFullName("ILCoreSystem")); Update calls its
            // DoUpdate every _updateFrames frames with the time gathered since.
            var total = HotFixSystem.LoadedTypes(ILScriptDefine.ILCoreFullName("ILCoreSystem")).TypeForCLR.GetField("Total");
            Assert.True(StandInEngine.RunUntil(() => (float)total.GetValue(null) > 0, hotfix._updateFrames + 1));
            Assert.Equal(hotfix._updateFrames * Time.deltaTime, (float)total.GetValue(null), 3);
        }
        finally
        {
            builtins.Remove(dll);
            Object.DestroyImmediate(hotfix.gameObject);
            Object.DestroyImmediate(loader.gameObject);
            Object.DestroyImmediate(loadSystem.gameObject);
            typeof(HotFixSystem).GetProperty("IsReady").SetValue(null, false);
        }
    }
}
