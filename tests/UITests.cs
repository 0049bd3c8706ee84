using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AssetLoader;
using UIFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UITests
{
    // The [RuntimeInitializeOnLoadMethod]s the engine runs first (asset profiles, the UI coroutine
    // runner), then what ClientSystemBase.InitGameProcess does before the first window: the loader
    // adapters, then UISystem, whose DoSystemInit loads GUI_Root and the sorting layers; then it
    // waits for IsReady. ReleaseClientSystem takes it all down again.
    internal static ClientSystemBase StartUISystem()
    {
        StandInEngine.Init();
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
        AssetRequests.DoInitBuiltin();
        var system = new GameObject("ClientSystem").AddComponent<ClientSystemBase>();
        typeof(ClientSystemBase).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, system);
        system.AddSubSystem<PerformanceSystem>();
        typeof(ClientSystemBase).GetMethod("InitLoaderAdapt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(system, null);
        system.AddSubSystem<UISystem>();
        Assert.True(StandInEngine.RunUntil(() => UISystem.IsReady, 100));
        return system;
    }

    static T Wnd<T>() where T : UIWnd => GameObject.Find(typeof(T).Name)?.GetComponent<T>();

    internal static void Click(Component button)
    {
        // UIButtonCustom drops clicks within ClickInterval (0.5 s) of the last one, counted from 0.
        StandInEngine.RunUntil(() => Time.time > 1f, 100);
        ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        StandInEngine.RunFrames(2);
    }

    [Fact]
    public void SystemWindowOpensWithTheMessageAndItsConfirmButtonReportsAndCloses()
    {
        StartUISystem();
        try
        {
            var answers = new List<UISystemWindowsActionType>();
            UISystem.OpenFullSystemWindow("Notice", "Server is busy", "OK", "Cancel", answers.Add);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows"), 100));

            var wnd = Wnd<WndForm_SystemWindows>();
            Assert.Same(GameObject.Find("GUI_Root").transform, wnd.transform.parent);
            Assert.Equal("Server is busy", wnd.transform.Find("Load_Content").GetComponent<ClickableText>().text);
            Assert.Equal("OK", wnd.transform.Find("Confirm/ConfirmTxt").GetComponent<Text>().text);
            Assert.True(wnd.transform.Find("Cancel").gameObject.activeSelf);
            Assert.Equal(new[] { "WndForm_SystemWindows" }, UISystem.GetOpenWnds());
            Assert.False(UISystem.IsProcessingLoadWnd);

            Click(wnd.transform.Find("Confirm").GetComponent<UIButtonCustom>());
            Assert.Equal(new[] { UISystemWindowsActionType.Confirm }, answers);
            Assert.False(UISystem.IsWndVisible("WndForm_SystemWindows"));
            Assert.Empty(UISystem.GetOpenWnds());

            UISystem.ReleaseWnd("WndForm_SystemWindows");
            StandInEngine.RunFrame();
            Assert.False(UISystem.WndExist("WndForm_SystemWindows"));
            Assert.True(wnd == null);
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void ANewerOrReopenedWindowSortsOnTopTheBackKeyClosesTheTopOneAndClosingReturnsTheOrders()
    {
        StartUISystem();
        try
        {
            var answers = new List<string>();
            UISystem.OpenFullSystemWindow("Notice", "first", "OK", "Cancel", a => answers.Add("first " + a));
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows"), 100));
            var system = Wnd<WndForm_SystemWindows>();
            int firstOrder = system.SortingOrder;

            UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData());
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_LoadingShort"), 100));
            var loading = Wnd<WndForm_LoadingShort>();
            Assert.True(loading.SortingOrder > system.SortingOrder);

            // A second request while the dialog is open reopens it on top, with the new message.
            UISystem.OpenFullSystemWindow("Notice", "second", "OK", "Cancel", a => answers.Add("second " + a));
            Assert.True(StandInEngine.RunUntil(() => system.SortingOrder > loading.SortingOrder, 100));
            Assert.Equal(new[] { "WndForm_LoadingShort", "WndForm_SystemWindows" }, UISystem.GetOpenWnds());
            Assert.Equal("second", system.transform.Find("Load_Content").GetComponent<ClickableText>().text);

            // The back key goes to the newest window: Cancel for the second request.
            UISystem.EnableBackButton(true);
            Input.SetKey(KeyCode.Escape, true);
            StandInEngine.RunFrame();
            Input.SetKey(KeyCode.Escape, false);
            Assert.Equal(new[] { "second Cancel" }, answers);
            Assert.False(system.Visible);
            Assert.Equal(new[] { "WndForm_LoadingShort" }, UISystem.GetOpenWnds());

            // With every window closed, the next one takes the layer's first order again.
            UISystem.CloseUI("WndForm_LoadingShort");
            Assert.Empty(UISystem.GetOpenWnds());
            UISystem.OpenFullSystemWindow("Notice", "third", "OK", "Cancel", null);
            Assert.True(StandInEngine.RunUntil(() => system.Visible, 100));
            Assert.Equal(firstOrder, system.SortingOrder);
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void TheBackKeyIsIgnoredWhenOffPassesAWindowThatRefusesItRunsTheFallbackWhenNothingTakesItAndTheLoadingWindowSwallowsIt()
    {
        // The patch window shows the app version from the first table; FormSystem's statics come back after.
        var kept = typeof(FormSystem).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => !f.IsLiteral).Select(f => (f, f.GetValue(null))).ToList();
        var form = StartUISystem().AddSubSystem<FormSystem>();
        form.EnterFlow(ClientSystemFlow.InitFirstTable);
        try
        {
            int fallbacks = 0;
            var answers = new List<UISystemWindowsActionType>();
            UISystem.SetNoInvokeBackButtonAction(() => fallbacks++);
            void Back()
            {
                Input.SetKey(KeyCode.Escape, true);
                StandInEngine.RunFrame();
                Input.SetKey(KeyCode.Escape, false);
                StandInEngine.RunFrame();
            }

            // Under the patch window (which refuses the key) a dialog: off, as ClientSystemBase starts, nothing happens.
            UISystem.OpenFullSystemWindow("Notice", "Quit?", "OK", "Cancel", answers.Add);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows") && FormSystem.FirstReady, 100));
            UISystem.LoadWnd("WndForm_Patch_Loading", true);
            Assert.True(StandInEngine.RunUntil(() => UISystem.GetOpenWnds().Count == 2, 100));
            UISystem.EnableBackButton(false);
            Back();
            Assert.Empty(answers);

            // On: the patch window lets it pass and the dialog below takes it.
            UISystem.EnableBackButton(true);
            Back();
            Assert.Equal(new[] { UISystemWindowsActionType.Cancel }, answers);
            Assert.Equal(new[] { "WndForm_Patch_Loading" }, UISystem.GetOpenWnds());
            Assert.Equal(0, fallbacks);

            // Nothing left takes it: the fallback (the game's quit prompt).
            Back();
            Assert.Equal(1, fallbacks);

            // The short loading window on top takes it and stays.
            UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData());
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_LoadingShort"), 100));
            Back();
            Assert.Equal(1, fallbacks);
            Assert.Equal(new[] { "WndForm_Patch_Loading", "WndForm_LoadingShort" }, UISystem.GetOpenWnds());
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
            foreach (var (f, value) in kept) f.SetValue(null, value);
        }
    }
}
