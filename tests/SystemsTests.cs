using System.Reflection;
using AssetLoader;
using UnityEngine;
using Xunit;

public class SystemsTests
{
    [Fact]
    public void FormSystemLoadsTheFirstTableThroughTheLoaderAdaptersAndGetsItsStrings()
    {
        StandInEngine.Init();
        // What the engine does before the first scene: AssetRequests.InitLoad is a
        // [RuntimeInitializeOnLoadMethod] (the LoadProfiles and the built-in list under Assets/Resources).
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        AssetRequests.DoInitBuiltin();

        // ClientSystemBase adds the table loader before FormSystem, then enters InitFirstTable.
        new GameObject("TableLoaderAdapt").AddComponent<TableLoaderAdapt>().Init(null);
        var form = new GameObject("FormSystem").AddComponent<FormSystem>();
        form.Init(null);
        FormSystem.SetLanguageType(Main_TableDefine.LanguageType.EnUs);
        form.EnterFlow(ClientSystemFlow.InitFirstTable);

        Assert.True(StandInEngine.RunUntil(() => form.LoadPer >= 1f, 100));
        Assert.True(FormSystem.FirstReady);
        Assert.Equal("App version 1.0.0", FormSystem.GetFormatString(1000601, Application.version));
        Assert.Equal("string does not exist [id:1000000]", FormSystem.GetString(1000000));
    }
}
