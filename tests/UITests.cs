using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AssetLoader;
using BRASANO.Framework.Utility;
using UIFramework;
using static Main.Game.Common.CommonDefine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using MainScript.UIFramework;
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

    // The UI system with a window whose prefab comes with the patched bundles, handed to the loader as a
    // built-in one; the progress the long loading window leaves is put back.
    static void InUISystemWithPatchedWindow(string wnd, System.Action body)
    {
        StartUISystem();
        var added = new List<BuiltInAsset>();
        CityTests.City.AddBuiltins(added, "Assets/Res/UI/WndForm/" + wnd + ".prefab");
        try
        {
            body();
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
            CityTests.City.RemoveBuiltins(added);
            UISystem.ProgressLerpNow = 0;
        }
    }

    // Puts back, when called, the values a class's own statics have now.
    static System.Action KeepStatics(System.Type type)
    {
        var kept = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => !f.IsLiteral).Select(f => (f, f.GetValue(null))).ToList();
        return () => { foreach (var (f, value) in kept) f.SetValue(null, value); };
    }

    internal static void Back()
    {
        Input.SetKey(KeyCode.Escape, true);
        StandInEngine.RunFrame();
        Input.SetKey(KeyCode.Escape, false);
        StandInEngine.RunFrame();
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
        var restore = KeepStatics(typeof(FormSystem));
        var form = StartUISystem().AddSubSystem<FormSystem>();
        form.EnterFlow(ClientSystemFlow.InitFirstTable);
        try
        {
            int fallbacks = 0;
            var answers = new List<UISystemWindowsActionType>();
            UISystem.SetNoInvokeBackButtonAction(() => fallbacks++);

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
            restore();
        }
    }

    [Fact]
    public void ADialogWithOneButtonHasNoCancelTheBackKeyClosesItOnlyWhenItMayCloseSilentlyAndATickedOneReportsTheTickTheNextOpeningClears()
    {
        StartUISystem();
        // The dialogs' own titles and buttons come from the string table; an empty one serves.
        var restore = KeepStatics(typeof(FormSystem));
        var form = new GameObject("FormSystem").AddComponent<FormSystem>();
        try
        {
            form.Init(null);
            int fallbacks = 0;
            UISystem.SetNoInvokeBackButtonAction(() => fallbacks++);
            UISystem.EnableBackButton(true);
            var answers = new List<string>();
            WndForm_SystemWindows wnd = null;
            void Open(System.Action open)
            {
                open();
                Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows"), 100));
                wnd = Wnd<WndForm_SystemWindows>();
            }
            void Press(string button)
            {
                // A button takes one click in 0.5 s.
                var at = Time.time;
                StandInEngine.RunUntil(() => Time.time > at + 0.5f, 100);
                Click(wnd.transform.Find(button));
            }

            // One button: no cancel, no tick; the back key closes it without an answer and goes no further.
            Open(() => UISystem.OpenSystemWindow("Saved", a => answers.Add("saved " + a)));
            Assert.False(wnd.transform.Find("Cancel").gameObject.activeSelf);
            Assert.False(wnd.transform.Find("DontRemindTickRoot").gameObject.activeSelf);
            Back();
            Assert.False(wnd.Visible);
            Assert.Empty(answers);
            Assert.Equal(0, fallbacks);

            // One that may not be closed stays up through the back key, which still goes no further; its button answers.
            Open(() => UISystem.SetUIVisible("WndForm_SystemWindows", true, new UISystemWindowsData("Update", "Restart now", "OK", a => answers.Add("update " + a), false)));
            Back();
            Assert.True(wnd.Visible);
            Assert.Equal(0, fallbacks);
            Press("Confirm");
            Assert.Equal(new[] { "update Confirm" }, answers);

            // The close button closes without an answer.
            Open(() => UISystem.OpenFullSystemWindow("Notice", "Leave?", "OK", "Cancel", a => answers.Add("leave " + a)));
            Press("Close");
            Assert.False(wnd.Visible);
            Assert.Equal(new[] { "update Confirm" }, answers);

            // The two-answer callback shows the tick and gets its state; the next opening starts unticked.
            var ticked = new List<(UISystemWindowsActionType, bool)>();
            Open(() => UISystem.OpenOkCancelSystemWindow("Spend 100 gold?", (a, tick) => ticked.Add((a, tick))));
            Assert.True(wnd.transform.Find("DontRemindTickRoot").gameObject.activeSelf);
            Press("DontRemindTickRoot/DontRemindTick");
            Press("Confirm");
            Open(() => UISystem.OpenOkCancelSystemWindow("Spend 100 gold?", (a, tick) => ticked.Add((a, tick))));
            Press("Cancel");
            Assert.Equal(new[] { (UISystemWindowsActionType.Confirm, true), (UISystemWindowsActionType.Cancel, false) }, ticked);
        }
        finally
        {
            Object.DestroyImmediate(form.gameObject);
            ClientSystemBase.ReleaseClientSystem();
            restore();
        }
    }

    [Fact]
    public void LoadingAWindowThatIsAlreadyLoadedShowsItAndHandsItToTheCallback()
    {
        StartUISystem();
        try
        {
            // Loaded hidden, as the start does; then asked for with a callback, as a guide step opens a window.
            UISystem.LoadWnd("WndForm_SystemWindows");
            Assert.True(StandInEngine.RunUntil(() => UISystem.WndExist("WndForm_SystemWindows"), 100));
            UIWnd handed = null;
            UISystem.LoadWnd("WndForm_SystemWindows", true, new UISystemWindowsData("Notice", "Saved", "OK", _ => { }), wnd => handed = wnd);
            StandInEngine.RunFrame();
            Assert.Same(Wnd<WndForm_SystemWindows>(), handed);
            Assert.True(handed.Visible);
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void AViewAnimationStartedAgainUnderItsNameWhileTheLastRunGoesOnRunsToItsOwnEnd()
    {
        StartUISystem();
        var view = new GameObject("View");
        try
        {
            var steps = new int[2];
            System.Collections.IEnumerator Run(int run, int frames)
            {
                for (int i = 0; i < frames; i++) { steps[run]++; yield return null; }
            }
            UIPerformanceManager.StartCoroutine(view, "UIView_In", Run(0, 100));
            StandInEngine.RunFrame();
            // Shown again mid-animation: the first run stops and the second one goes on to its end.
            UIPerformanceManager.StartCoroutine(view, "UIView_In", Run(1, 10));
            StandInEngine.RunFrames(20);
            Assert.Equal(2, steps[0]);
            Assert.Equal(10, steps[1]);
        }
        finally
        {
            UIPerformanceManager.StopAllCoroutine(view);
            Object.DestroyImmediate(view);
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void APanelHiddenWhileItFadesInFadesOutAndStaysHidden()
    {
        StandInEngine.Init();
        var panel = new GameObject("Panel").AddComponent<CanvasGroup>();
        try
        {
            panel.alpha = 0;
            panel.FadeIn();
            StandInEngine.RunFrames(3);
            Assert.InRange(panel.alpha, 0.01f, 0.99f);
            panel.FadeOut();
            StandInEngine.RunFrames(30);
            Assert.Equal(0f, panel.alpha);
            Assert.False(panel.interactable);
        }
        finally
        {
            Object.DestroyImmediate(panel.gameObject);
        }
    }

    [Fact]
    public void TheLongLoadingBarEasesForwardToEachTargetNeverBackCountsAsDoneFrom094AndHidingReleasesTheBackground()
    {
        InUISystemWithPatchedWindow("WndForm_LoadingLong", () =>
        {
            UISystem.LoadWnd("WndForm_LoadingLong", true);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsLongLoadingVisible, 100));
            var wnd = Wnd<WndForm_LoadingLong>();
            var bar = wnd.transform.Find("_LoadingLongBar").GetComponent<Slider>();
            void Send(UIEventID ev, object data = null) => UISystem.SendUIEvent("WndForm_LoadingLong", ev, data);

            // At 30 frames a second half a second's step (1/60) is over the cap: 0.01 a frame, up to the target and not past it.
            Send(UIEventID.LongLoadProgress, 0.5f);
            StandInEngine.RunFrame();
            Assert.Equal(0.01f, bar.value, 5);
            StandInEngine.RunFrames(60);
            Assert.Equal(0.5f, bar.value);

            // A lower target, or one that is not a float, leaves it where it is.
            Send(UIEventID.LongLoadProgress, 0.2f);
            Send(UIEventID.LongLoadProgress, 0.9);
            StandInEngine.RunFrames(5);
            Assert.Equal(0.5f, bar.value);
            Assert.False(UISystem.IsLoadingUIEnd);

            // Loading counts as done once the bar reaches 0.94, before it is full.
            Send(UIEventID.LongLoadProgress, 1f);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsLoadingUIEnd, 100));
            Assert.InRange(bar.value, 0.94f, 0.951f);

            // The background shows with the bar; hiding destroys its texture. Opened again, the bar starts empty.
            var background = new Texture2D(4, 4);
            Send(UIEventID.SetBackgroundImage, new UITexture2DData(background));
            Assert.Same(background, wnd.transform.Find("BG").GetComponent<RawImage>().texture);
            Assert.True(wnd.transform.Find("BG").gameObject.activeSelf && bar.gameObject.activeSelf);
            Send(UIEventID.SetInvisible);
            StandInEngine.RunFrame();
            Assert.True(background == null);
            Assert.False(UISystem.IsLongLoadingVisible);
            UISystem.SetUIVisible("WndForm_LoadingLong", true);
            Assert.Equal(0f, bar.value);
            Assert.Equal(0f, UISystem.ProgressLerpNow);
        });
    }

    [Fact]
    public void TheShortLoadingViewShowsAfterAWaitOrAtOnceForAWindowLoadAndTheWindowStaysUntilEveryReasonRaisedIsLowered()
    {
        StartUISystem();
        try
        {
            void Raise(LoadingShortFlag flag) => UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData { Flag = flag });
            void Lower(UIEventID ev) => UISystem.SendUIEvent("WndForm_LoadingShort", ev);

            // Loaded hidden first; then connecting: the window is up at once, its view only after 0.3 s.
            UISystem.LoadWnd("WndForm_LoadingShort");
            Assert.True(StandInEngine.RunUntil(() => UISystem.WndExist("WndForm_LoadingShort"), 100));
            Raise(LoadingShortFlag.CONNECTING);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_LoadingShort"), 100));
            var wnd = Wnd<WndForm_LoadingShort>();
            var view = wnd.transform.Find("View").GetComponent<CanvasGroup>();
            var openedAt = Time.time;
            StandInEngine.RunUntil(() => Time.time > openedAt + 0.2f, 100);
            Assert.Equal(0f, view.alpha);
            Assert.True(StandInEngine.RunUntil(() => view.alpha == 1f, 5));

            // A window load raises its own reason; the connection's lowered (and a wait's that was never raised), it stays.
            Raise(LoadingShortFlag.LOADUI);
            StandInEngine.RunFrame();
            Lower(UIEventID.Connnect);
            Lower(UIEventID.SetInvisible);
            Assert.True(wnd.Visible);
            Assert.Equal(1f, view.alpha);
            // The last one lowered: view and window go.
            Lower(UIEventID.ShortLoadUILoadDone);
            Assert.False(wnd.Visible);
            Assert.Equal(0f, view.alpha);

            // A window load shows the view at once; a wait lowered within 0.3 s never shows it.
            Raise(LoadingShortFlag.LOADUI);
            Assert.True(StandInEngine.RunUntil(() => wnd.Visible, 100));
            Assert.Equal(1f, view.alpha);
            Lower(UIEventID.ShortLoadUILoadDone);
            Raise(LoadingShortFlag.NORMALWAITING);
            Assert.True(StandInEngine.RunUntil(() => wnd.Visible, 100));
            Lower(UIEventID.SetInvisible);
            StandInEngine.RunFrames(15);
            Assert.False(wnd.Visible);
            Assert.Equal(0f, view.alpha);
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void ASeamlessFadeInShowsTheSnapshotAndEndsOnceAFadeOutEndGivesTheSnapshotBackAndHidesAndAnOpeningWithoutDataEndsNothing()
    {
        InUISystemWithPatchedWindow("WndForm_SeamlessTransitions", () =>
        {
            // As UISystem opens it for a transition: loaded shown, then given the transition's data.
            var ended = new List<string>();
            void Transit(WndForm_SeamlessTransitions.Data data, string name)
            {
                if (data != null) data.OnTransitionEnd += () => ended.Add(name);
                UISystem.LoadWnd("WndForm_SeamlessTransitions", true);
                Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SeamlessTransitions"), 100));
                UISystem.SetUIVisible("WndForm_SeamlessTransitions", true, data);
            }
            var snapshot = RenderTexture.GetTemporary(64, 32);
            Transit(new WndForm_SeamlessTransitions.Data(true, snapshot), "in");
            var wnd = Wnd<WndForm_SeamlessTransitions>();
            var image = wnd.transform.Find("Image").GetComponent<RawImage>();
            Assert.Same(snapshot, image.texture);

            // The animation's end events: the fade-in's listener runs once.
            wnd.SendMessage("OnFadeInEnd");
            wnd.SendMessage("OnFadeInEnd");
            Assert.Equal(new[] { "in" }, ended);
            Assert.True(wnd.Visible);

            // An opening without data drops the pending transition: its end runs nothing.
            Transit(new WndForm_SeamlessTransitions.Data(true, snapshot), "dropped");
            Transit(null, null);
            wnd.SendMessage("OnFadeInEnd");
            Assert.Equal(new[] { "in" }, ended);

            // The fade-out's end gives the snapshot back, then hides.
            Transit(new WndForm_SeamlessTransitions.Data(false), "out");
            wnd.SendMessage("OnFadeOutEnd");
            Assert.Equal(new[] { "in", "out" }, ended);
            Assert.Null(image.texture);
            Assert.False(wnd.Visible);
            Assert.Same(snapshot, RenderTexture.GetTemporary(64, 32));
            Assert.Throws<System.ArgumentException>(() => new WndForm_SeamlessTransitions.Data(true));
        });
    }

    [Fact]
    public void TimesShowAsDaysHoursMinutesAndSecondsPaddedOrNotAsTheFormatSaysOrAsTheLargestUnitAndATimeTextRewritesOnlyOnAChange()
    {
        // 1 day 1 h 1 min 1 s; 1 h 2 min 5 s.
        Assert.Equal("1:1:1:1", TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.DcHcMcS, 90061));
        Assert.Equal("1:1:1:1", TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.DorHcMcS, 90061));
        Assert.Equal("1:2:5", TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.DorHcMcS, 3725));
        Assert.Equal("01:01:01", TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.HcMcS, 90061));
        Assert.Equal(new[] { "1 mounth", "1 week", "1 day", "1 hour", "1 minute", "59 sec" },
            new long[] { 30 * 86400, 7 * 86400, 86400, 3600, 60, 59 }.Select(s => TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.MorWorDorHorM, s)));

        var go = new GameObject("Time", typeof(RectTransform));
        try
        {
            var text = go.AddComponent<Text>();
            var time = go.AddComponent<BRASANO.Framework.UIComponent.TimeText>();
            // As its prefab sets it: hours, minutes and seconds, dashes for a negative time.
            typeof(BRASANO.Framework.UIComponent.TimeText).GetField("_format", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(time, TimeFormatUtility.TimeFormat.HcMcS);
            typeof(BRASANO.Framework.UIComponent.TimeText).GetField("_showDashWhenNegative", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(time, true);
            time.SetSeconds(3725);
            Assert.Equal("01:02:05", text.text);
            text.text = "kept";
            time.SetSeconds(3725);
            Assert.Equal("kept", text.text);
            time.SetSeconds(-1);
            Assert.Equal("---", text.text);
            Assert.Equal(-1, time.Seconds);
        }
        finally
        {
            Object.DestroyImmediate(go);
        }
    }

    [Fact]
    public void TheDateFormatShowsTheSecondsAsTheLocalYearMonthDayHoursAndMinutesOfTheUnixTime()
    {
        // 2023-11-14 22:13:20 UTC, in whatever zone the test runs.
        var local = new System.DateTime(2023, 11, 14, 22, 13, 20, System.DateTimeKind.Utc).ToLocalTime();
        Assert.Equal(local.ToString("yyyy'/'MM'/'dd HH':'mm"), TimeFormatUtility.ToString(TimeFormatUtility.TimeFormat.YsMsD_HcM, 1700000000));
    }

    [Fact]
    public void TheMarkerListKeepsTheAskedTypesListInStepWithAddsTypeChangesAndRemovesAndAskingAnotherTypeRebuildsIt()
    {
        static Game.Protobuf.Types.M2CMarkerData Sent(PersonalMarkerType type, float x) => new Game.Protobuf.Types.M2CMarkerData { MapId = 1, X = x, Y = 5, Type = (int)type };
        // Data changes are handed to the performance system, which tells the observers.
        StartUISystem();
        try
        {
            var list = new MarkerList();
            list.AddMarker(new MarkerData(1, Sent(PersonalMarkerType.Friend, 10)));
            list.AddMarker(new MarkerData(2, Sent(PersonalMarkerType.Enemy, 20)));
            uint[] Serials(IReadOnlyList<MarkerData> markers) => markers.Select(m => m.MarkerSerial).ToArray();

            // The friends asked for; the list handed out follows later adds of that type only.
            var friends = list.GetTypeMarker(PersonalMarkerType.Friend);
            list.AddMarker(new MarkerData(3, Sent(PersonalMarkerType.Friend, 30)));
            list.AddMarker(new MarkerData(4, Sent(PersonalMarkerType.Enemy, 40)));
            Assert.Equal(new uint[] { 1, 3 }, Serials(friends));

            // A friend turned enemy leaves it; an enemy turned friend joins at the end; a removed one leaves; an unknown serial changes nothing.
            list.UpdateMarker(1, Sent(PersonalMarkerType.Enemy, 10));
            list.UpdateMarker(2, Sent(PersonalMarkerType.Friend, 20));
            list.RemoveMarkerBySerial(3);
            list.RemoveMarkerBySerial(9);
            Assert.Equal(new uint[] { 2 }, Serials(friends));
            Assert.Equal(3, list.Count);
            Assert.Equal(new uint[] { 1, 4 }, Serials(list.GetTypeMarker(PersonalMarkerType.Enemy)));
            Assert.Equal(4u, list.FindMarkerAtPos(1, 40, 5).MarkerSerial);
            Assert.Null(list.FindMarkerAtPos(2, 40, 5));

            // Newer markers sort first.
            var sorted = list.AllMarkers.ToList();
            sorted.Sort();
            Assert.Equal(new uint[] { 4, 2, 1 }, Serials(sorted));
        }
        finally
        {
            ClientSystemBase.ReleaseClientSystem();
        }
    }

    [Fact]
    public void TheTurnTableSlowsDownFromWhereTheSpinLeftItTurningOnClockwiseToTheChosenSlot()
    {
        StandInEngine.Init();
        var go = new GameObject("TurnTable");
        try
        {
            var table = go.AddComponent<UJTurnTable>();
            table.RollPanel = new GameObject("RollPanel").transform;
            table.RollPanel.SetParent(go.transform);
            bool done = false;
            table.callBack = () => done = true;
            table.StartTurnWheel(6, UJTurnTable.RollType.Ten);
            // A frame turns the wheel clockwise by at most 50 degrees (1500 a second) of spin plus
            // under 50 of easing; none turns it back or jumps it round.
            float last = table.RollPanel.eulerAngles.z;
            for (int i = 0; i < 600 && !done; i++)
            {
                StandInEngine.RunFrame();
                float now = table.RollPanel.eulerAngles.z;
                Assert.InRange(Mathf.Repeat(last - now, 360f), 0f, 100f);
                last = now;
            }
            Assert.True(done);
            // Slot 6 of 14 is at -154.29 degrees.
            Assert.InRange(Mathf.DeltaAngle(last, -6 * 360f / 14f), -1f, 1f);
        }
        finally
        {
            Object.DestroyImmediate(go);
        }
    }

    [Fact]
    public void AMeshGivenToAShownUIMeshIsDrawnInPlaceOfTheOldOne()
    {
        StandInEngine.Init();
        var go = new GameObject("UIMesh", typeof(RectTransform));
        try
        {
            var ui = go.AddComponent<UIMesh>();
            var triangle = new Mesh { vertices = new[] { new Vector3(0, 0), new Vector3(0, 0.5f), new Vector3(0.5f, 0.5f) }, uv = new Vector2[3], triangles = new[] { 0, 1, 2 } };
            var quad = new Mesh { vertices = new[] { new Vector3(0, 0), new Vector3(0, 0.5f), new Vector3(0.5f, 0.5f), new Vector3(0.5f, 0) }, uv = new Vector2[4], triangles = new[] { 0, 1, 2, 2, 3, 0 } };
            ui.mesh = triangle;
            StandInEngine.RunFrame();
            Canvas.ForceUpdateCanvases();
            Assert.Equal(3, ui.builtMesh.Count);
            ui.mesh = quad;
            StandInEngine.RunFrame();
            Canvas.ForceUpdateCanvases();
            Assert.Equal(6, ui.builtMesh.Count);
        }
        finally
        {
            Object.DestroyImmediate(go);
        }
    }

    [Fact]
    public void AWindowFloatFieldWrittenWithADotReadsTheSameOnADeviceWhoseCultureUsesAComma()
    {
        var db = new UIWndFieldDataBase();
        var fields = (List<UIWndFieldData>)typeof(UIWndFieldDataBase).GetField("_fields", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(db);
        fields.Add(new UIWndFieldData("Speed", "0.5", "Float"));
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        try
        {
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Assert.Equal(0.5f, db.GetFieldValue<float>("Speed"));
        }
        finally
        {
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
    }
}
