using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AssetLoader;
using GameEngine.Data.Client;
using UnityEngine;
using Xunit;
using static Main_TableDefine;

public class SystemsTests
{
    // What the engine does before the first scene: AssetRequests.InitLoad is a [RuntimeInitializeOnLoadMethod]
    // (the LoadProfiles and the built-in list under Assets/Resources). Then ClientSystemBase adds the table loader
    // before FormSystem.
    static FormSystem StartFormSystem()
    {
        StandInEngine.Init();
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        AssetRequests.DoInitBuiltin();
        new GameObject("TableLoaderAdapt").AddComponent<TableLoaderAdapt>().Init(null);
        var form = new GameObject("FormSystem").AddComponent<FormSystem>();
        form.Init(null);
        return form;
    }

    [Fact]
    public void FormSystemLoadsTheFirstTableThroughTheLoaderAdaptersAndGetsItsStrings()
    {
        var form = StartFormSystem();
        FormSystem.SetLanguageType(Main_TableDefine.LanguageType.EnUs);
        form.EnterFlow(ClientSystemFlow.InitFirstTable);

        Assert.True(StandInEngine.RunUntil(() => form.LoadPer >= 1f, 100));
        Assert.True(FormSystem.FirstReady);
        Assert.Equal("App version 1.0.0", FormSystem.GetFormatString(1000601, Application.version));
        Assert.Equal("string does not exist [id:1000000]", FormSystem.GetString(1000000));
    }

    // The script side of FormSystem (ILScript.Core.ILFormSystem), which is handed the script tables.
    public class ScriptFormSystem
    {
        public void Init() { }
        public void InitTable(string tableName, byte[] bytes) { }
    }

    [Fact]
    public void AChosenLanguageIsKeptAndAtTheNextStartItsStringTableIsTheOneLoaded()
    {
        var language = FormSystem.Type;
        int? saved = PlayerPrefs.HasKey("LANGUAGE") ? PlayerPrefs.GetInt("LANGUAGE") : null;
        PlayerPrefs.DeleteKey("LANGUAGE");
        int changes = 0;
        EventNote.Message onChange = () => changes++;
        EventNote.Add((int)Main_TableDefine.GameEvent.COMMON_LANGUAGE_CHANGE, onChange);
        // The patched tables as the patch server's bundles carry them: the setting, the tables under Assets/Res/Form
        // and, for Traditional Chinese only, a language table with one string.
        var strings = new LanguageStringTable();
        strings.Rows.Add(new LanguageString { Id = 186, Text = "請先加入公會" });
        var assets = new List<BuiltInAsset>
        {
            new BuiltInAsset { AssetPath = "Assets/Res/Setting/TableSetting.asset", obj = ScriptableObject.CreateInstance<TableSetting>() },
            new BuiltInAsset { AssetPath = "Assets/Res/Form/ZhTw/language_string.bytes", obj = HotFixTests.BundledAsset("Assets/Res/Form/ZhTw/language_string.bytes", strings.Serialization()) },
        };
        foreach (var file in Directory.GetFiles(Path.Combine(Application.dataPath, "Res/Form"), "*.bytes"))
        {
            var path = "Assets/Res/Form/" + Path.GetFileName(file);
            assets.Add(new BuiltInAsset { AssetPath = path, obj = HotFixTests.BundledAsset(path, File.ReadAllBytes(file)) });
        }
        var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
        domain.LoadedTypes["ILScript.Core.ILFormSystem"] = domain.GetType(typeof(ScriptFormSystem));
        var hotFixDomain = typeof(HotFixSystem).GetField("appdomain", BindingFlags.NonPublic | BindingFlags.Static);
        hotFixDomain.SetValue(null, domain);
        var form = StartFormSystem();
        var settings = new GameObject("SettingLoaderAdapt").AddComponent<SettingLoaderAdapt>();
        settings.Init(null);
        var builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
        builtins.AddRange(assets);
        try
        {
            // An English system starts in English; the player picks Traditional Chinese in the language window.
            Assert.Equal(LanguageType.EnUs, FormSystem.Type);
            FormSystem.SetLanguageType(LanguageType.ZhTw);
            Assert.Equal(1, changes);

            // At the next start the choice is read back, and the patched tables bring that language's strings.
            form.Init(null);
            Assert.Equal(LanguageType.ZhTw, FormSystem.Type);
            form.EnterFlow(ClientSystemFlow.InitPatchedTable);
            Assert.True(StandInEngine.RunUntil(() => FormSystem.Ready, 300));
            Assert.Equal("請先加入公會", FormSystem.GetString(186));
        }
        finally
        {
            foreach (var asset in assets)
                builtins.Remove(asset);
            hotFixDomain.SetValue(null, null);
            EventNote.Remove((int)Main_TableDefine.GameEvent.COMMON_LANGUAGE_CHANGE, onChange);
            FormSystem.SetLanguageType(language);
            if (saved.HasValue) PlayerPrefs.SetInt("LANGUAGE", saved.Value); else PlayerPrefs.DeleteKey("LANGUAGE");
            Object.DestroyImmediate(form.gameObject);
            Object.DestroyImmediate(settings.gameObject);
        }
    }

    [Fact]
    public void AnAssetInResourcesIsLoadedFromThereWhenTheLoadProfileListsResources()
    {
        // The profile's methods with Resources after the bundles and the built-ins; no catalog has come yet.
        StartFormSystem();
        var methods = AssetRequests.LoadProfiles.NowLoadAssetMode.LoadAssetMethods;
        methods.Add(LoadAssetMethodType.Resources);
        var restoreLoader = OwnCommLoader();
        try
        {
            // The SDK's settings file, in no bundle and not built in.
            Object loaded = null;
            CommLoaderAdapt.LoadTextAsset("ZalroTro/Settings/mars_settings", o => loaded = o);

            Assert.True(StandInEngine.RunUntil(() => loaded != null, 100));
            Assert.Contains("Mars_Service", Assert.IsType<TextAsset>(loaded).text);
        }
        finally
        {
            methods.Remove(LoadAssetMethodType.Resources);
            restoreLoader();
        }
    }

    // A loader for text assets of the test's own, in the shared one's place until the returned restore runs.
    static System.Action OwnCommLoader()
    {
        var instance = typeof(CommLoaderAdapt).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
        var shared = instance.GetValue(null);
        var loader = new GameObject("CommLoaderAdapt").AddComponent<CommLoaderAdapt>();
        loader.Init(null);
        return () =>
        {
            Object.DestroyImmediate(loader.gameObject);
            instance.SetValue(null, shared);
        };
    }

    // Told by AssetRequests when a bundle is unloaded.
    sealed class UnloadListener : AssetRequestEventListener
    {
        public readonly List<string> Unloaded = new List<string>();
        public void UnLoadBundle(string bundleName) => Unloaded.Add(bundleName);
    }

    [Fact]
    public void AssetsFromOneBundleShareItsLoadTheBundleIsUnloadedWithTheLastOfThemAndComesBackFromTheCache()
    {
        // The catalog and manifests from the patch server, as UpdateCatelogs fetches them, and the loader for text assets.
        using var run = new PatchTests.PatchRun();
        bool catalog = false;
        IEnumerator Catalog() { yield return AssetRequests.UpdateCatelogs(null); catalog = true; }
        Object.FindObjectOfType<AssetRequests>().StartCoroutine(Catalog());
        Assert.True(StandInEngine.RunUntil(() => { System.Threading.Thread.Sleep(1); return catalog; }, 3000));
        var restoreLoader = OwnCommLoader();
        var listener = new UnloadListener();
        AssetRequests.AddListener(listener);
        try
        {
            // Two tables of form.ab, the first asked for twice while it loads: one download, every callback told once.
            const string army = "Assets/Res/Form/army.bytes", avg = "Assets/Res/Form/avg.bytes";
            var loaded = new List<Object>();
            CommLoaderAdapt.LoadTextAsset(army, loaded.Add);
            CommLoaderAdapt.LoadTextAsset(army, loaded.Add);
            CommLoaderAdapt.LoadTextAsset(avg, loaded.Add);
            Assert.True(StandInEngine.RunUntil(() => { System.Threading.Thread.Sleep(1); return loaded.Count == 3; }, 3000));
            StandInEngine.RunFrames(5);
            Assert.Equal(3, loaded.Count);
            Assert.All(loaded, o => Assert.IsType<TextAsset>(o));
            Assert.Equal(1, PatchTests.asked["Windows.mab/res.mab/form.ab"]);

            // While one table is held the bundle stays; releasing the last one unloads it.
            CommLoaderAdapt.ReleaseAsset(army);
            Assert.Null(AssetRequests.GetCachedObj(army));
            Assert.Empty(listener.Unloaded);
            CommLoaderAdapt.ReleaseAsset(avg);
            Assert.Equal(new[] { "form.ab" }, listener.Unloaded);

            // Asked for again, the bundle is loaded from the cache it went into, not downloaded again.
            Object again = null;
            CommLoaderAdapt.LoadTextAsset(army, o => again = o);
            Assert.True(StandInEngine.RunUntil(() => { System.Threading.Thread.Sleep(1); return again != null; }, 3000));
            Assert.Equal(1, PatchTests.asked["Windows.mab/res.mab/form.ab"]);
        }
        finally
        {
            AssetRequests.RemoveListener(listener);
            restoreLoader();
        }
    }
}
