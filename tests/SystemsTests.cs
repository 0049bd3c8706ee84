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
}
