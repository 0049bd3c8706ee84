// The start: does the engine's part for the game and no more. It runs the game assembly's
// [RuntimeInitializeOnLoadMethod] methods (BeforeSceneLoad first), makes the first scene "^GameInit"
// with a GameObject holding BRASANOMain and the touch input (LeanTouch), as that scene would (again each time it is
// loaded again), and runs frames of the stand-in engine's player loop until the start-up flow reaches AllInitDone or
// the frame limit (first argument).
// Then it keeps running frames and takes the user's input from standard input, one command a line
// (see README: click, hold, tap, drag, pinch, key, type, pause, frames, show), until the input ends or the game quits
// (Application.Quit); then it quits as the engine does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Selderen.Console;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.painting;
using Element = Unity.UIWidgets.widgets.Element;
using EditableText = Unity.UIWidgets.widgets.EditableText;
using GestureDetector = Unity.UIWidgets.widgets.GestureDetector;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    static int Main(string[] args)
    {
        int maxFrames = args.Length > 0 ? int.Parse(args[0]) : 30000;
        StandInEngine.Init();
        Assembly game = typeof(BRASANOMain).Assembly;

        RunInitializeMethods(game, load => load == RuntimeInitializeLoadType.BeforeSceneLoad);
        SceneManager.SetActiveScene(SceneManager.CreateScene("^GameInit"));
        new GameObject("BRASANOMain", typeof(Lean.Touch.LeanTouch)).AddComponent<BRASANOMain>();
        // the scene's objects come again each time it is loaded again (the return to the login: LoginSystem.ReturnLogin)
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            if (scene.name == "^GameInit")
                new GameObject("BRASANOMain", typeof(Lean.Touch.LeanTouch)).AddComponent<BRASANOMain>();
        };
        Console.WriteLine($"Scene {SceneManager.GetActiveScene().name}: BRASANOMain");
        RunInitializeMethods(game, load => load != RuntimeInitializeLoadType.BeforeSceneLoad);

        StandInEngine.RunFrame();
        bool done = StandInEngine.RunUntil(() =>
        {
            Thread.Sleep(1); // lets the network and file threads move between frames
            return ClientSystemBase.NowSystemFlow >= ClientSystemFlow.AllInitDone;
        }, maxFrames);
        Console.WriteLine(done
            ? $"Start-up reached {ClientSystemBase.NowSystemFlow} after {Time.frameCount} frames" +
              (UIFramework.UISystem.WndExist("WndForm_Authentication") ? ", WndForm_Authentication loaded" : ", WndForm_Authentication not loaded")
            : $"Start-up stopped at {ClientSystemBase.NowSystemFlow}: frame limit {maxFrames} reached");
        if (!done)
            return 1;

        // Input is read on its own thread; while none waits, frames run at the engine's pace.
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            for (string line; (line = Console.In.ReadLine()) != null;)
                lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (!lines.IsCompleted && !StandInEngine.QuitRequested)
        {
            if (!lines.TryTake(out string line, (int)(StandInEngine.FrameTime * 1000)))
            {
                Frames(1);
                continue;
            }
            Console.WriteLine("> " + line);
            try { Run(line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)); }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        Application.Quit();
        return 0;
    }

    static void Run(string[] w)
    {
        switch (w.FirstOrDefault())
        {
            case null:
                break;
            case "click" when w.Length >= 3:
                Click(w[1], string.Join(" ", w.Skip(2)));
                break;
            case "input" when w.Length >= 3:
                Type(w[1], w[2], string.Join(" ", w.Skip(3)));
                break;
            case "tap" when w.Length == 3:
                Touch(0, 0, (P(w[1], w[2]), P(w[1], w[2])));
                break;
            case "drag" when w.Length == 5:
                Touch(10, 0, (P(w[1], w[2]), P(w[3], w[4])));
                break;
            case "pinch" when w.Length == 4:
                // two fingers 200 pixels apart about the point, their distance times the factor at the end
                Vector2 at = P(w[1], w[2]), half = new Vector2(100f, 0f);
                float factor = float.Parse(w[3]);
                Touch(10, 0, (at - half, at - half * factor), (at + half, at + half * factor));
                break;
            case "key" when w.Length == 2:
                Key(Enum.Parse<KeyCode>(w[1]));
                break;
            case "hold" when (w.Length == 3 || w.Length == 5) && float.TryParse(w[1], out _):
                Touch(w.Length == 5 ? 10 : 0, (int)(1.2f / StandInEngine.FrameTime), (P(w[1], w[2]), P(w[^2], w[^1])));
                break;
            case "type" when w.Length > 1:
                string result = DebugConsole.Instance == null
                    ? "no debug console (EnableDebugConsole is off)"
                    : DebugConsole.Instance.Submit(string.Join(" ", w.Skip(1)));
                if (result != null)
                    Console.WriteLine(result);
                break;
            case "pause" when w.Length == 2:
                StandInEngine.PauseApplication(float.Parse(w[1]));
                Frames(1);
                break;
            case "frames" when w.Length == 2:
                Frames(int.Parse(w[1]));
                break;
            case "show":
                Show(w.Length > 1 ? w[1] : null);
                break;
            case "hold" when w.Length >= 3:
                Hold(w[1], string.Join(" ", w.Skip(2)));
                break;
            default:
                Console.WriteLine("unknown command (click <window> <path>, hold <window> <path>, tap x y, drag x1 y1 x2 y2, hold x y [x2 y2], pinch x y factor, key <KeyCode>, type <line>, pause <s>, frames <n>, show [<path>])");
                break;
        }
    }

    static Vector2 P(string x, string y) => new Vector2(float.Parse(x), float.Parse(y));

    static void Frames(int n)
    {
        for (int i = 0; i < n && !StandInEngine.QuitRequested; i++)
        {
            Thread.Sleep(1); // as in the start-up loop
            StandInEngine.RunFrame();
        }
    }

    // A finger held still past a UIWidgets panel (the path as for click): the long press goes to the topmost
    // detector over the widget that takes one.
    static void Hold(string window, string path)
    {
        var hold = Detector(GameObject.Find(window), path, x => x.onLongPress != null);
        if (hold == null)
        {
            Console.WriteLine($"nothing held at {path} in {window}");
            return;
        }
        hold.longPress();
        Frames(1);
    }

    // Past a UIWidgets panel each part of the path names a widget by what it shows, the first shown after the
    // one the part before names (Friend requests/Btn_Allow). A finger there goes to the topmost detector over
    // that widget that takes its gesture: from it up, a later child of a Stack (laid over it: a tap area showing
    // no text or image of its own, not a button beside it) before the element itself.
    static GestureDetector Detector(GameObject wnd, string path, Func<GestureDetector, bool> takes)
    {
        int cut = path.IndexOf('/');
        UIWidgetsPanel panel = null;
        while (cut > 0 && (panel = wnd?.transform.Find(path.Substring(0, cut))?.GetComponent<UIWidgetsPanel>()) == null)
            cut = path.IndexOf('/', cut + 1);
        var shown = Widgets(panel).ToList();
        int at = -1;
        foreach (string name in path.Substring(cut + 1).Split('/'))
            if (panel == null || (at = shown.FindIndex(at + 1, x => x.seen == name)) < 0)
                break;
        var widget = at < 0 ? null : shown[at].e;
        for (Element e = widget, from = null; e != null; from = e, e = e.parent)
        {
            var over = e.widget is Unity.UIWidgets.widgets.Stack && from != null
                ? e.descendants().SkipWhile(x => x != from).Skip(from.descendants().Count()).LastOrDefault(x => x.widget is GestureDetector g && takes(g) && !x.descendants().Any(d => d.widget is Unity.UIWidgets.widgets.Text || d.widget is Unity.UIWidgets.widgets.Image))
                : null;
            if ((over ?? e).widget is GestureDetector found && takes(found))
                return found;
        }
        return null;
    }

    // A pointer click as the input module delivers it: down, then up and click a frame later, each to
    // the first handler from the object up. The window may also be a shown object on a canvas (a HUD canvas,
    // DefaultCanvas_1, or a HUD on it).
    static void Click(string window, string path)
    {
        GameObject wnd = GameObject.Find(window);
        Transform target = wnd == null || wnd.GetComponent<UIFramework.UIWnd>() == null && wnd.GetComponentInParent<Canvas>() == null ? null : wnd.transform.Find(path);
        // Past a UIWidgets panel the panel's gestures take the tap.
        var tap = target == null ? Detector(wnd, path, _ => true) : null;
        if (tap != null)
        {
            tap.tap();
            Frames(1);
            return;
        }
        if (target == null || !target.gameObject.activeInHierarchy)
        {
            Console.WriteLine(wnd == null ? $"no open window {window}" : $"nothing shown at {path} in {window}");
            return;
        }
        var pointer = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, clickCount = 1 };
        pointer.pointerPress = ExecuteEvents.ExecuteHierarchy(target.gameObject, pointer, ExecuteEvents.pointerDownHandler);
        Frames(1);
        ExecuteEvents.ExecuteHierarchy(target.gameObject, pointer, ExecuteEvents.pointerUpHandler);
        ExecuteEvents.ExecuteHierarchy(target.gameObject, pointer, ExecuteEvents.pointerClickHandler);
        Frames(1);
    }

    // The widgets a shown UIWidgets panel holds, each with what it shows: its text, or its image's name (an image
    // from memory, as a photo viewed full screen: its size).
    static IEnumerable<(Element e, string seen)> Widgets(UIWidgetsPanel panel) =>
        panel == null || panel.rootElement == null || !panel.isActiveAndEnabled ? Enumerable.Empty<(Element, string)>() : panel.rootElement.descendants().Select(e => (e, e.widget switch
        {
            Unity.UIWidgets.widgets.Text text => text.data == "" ? "\"\"" : text.data,
            Unity.UIWidgets.widgets.Image { image: FileImage file } => System.IO.Path.GetFileNameWithoutExtension(file.file),
            Unity.UIWidgets.widgets.Image { image: MemoryImage memory } => $"image of {memory.bytes.Length} bytes",
            _ => null,
        }));

    // Keys typed into the text field that has the focus in a UIWidgets panel, then its action key (send, done).
    static void Type(string window, string path, string line)
    {
        var field = Widgets(GameObject.Find(window)?.transform.Find(path)?.GetComponent<UIWidgetsPanel>())
            .Select(x => x.e.widget).OfType<EditableText>().FirstOrDefault(x => x.focusNode != null && x.focusNode.hasFocus);
        if (field == null)
        {
            Console.WriteLine($"no text field has the focus at {path} in {window}");
            return;
        }
        field.enterText(line);
        field.performAction();
        Frames(1);
    }

    // A key (KeyCode name, e.g. Escape): down for one frame, up the next.
    static void Key(KeyCode key)
    {
        Input.SetKey(key, true);
        Frames(1);
        Input.SetKey(key, false);
        Frames(1);
    }

    // Fingers (ids 0, 1, ...): each down at its from, held still for the given frames, moved to its to over the given
    // frames, up, and gone the frame after.
    static void Touch(int moves, int held, params (Vector2 from, Vector2 to)[] fingers)
    {
        Vector2[] last = fingers.Select(f => f.from).ToArray();
        void Set(float t, TouchPhase phase)
        {
            Input.SetTouches(fingers.Select((f, id) =>
            {
                Vector2 at = Vector2.Lerp(f.from, f.to, t), delta = at - last[id];
                last[id] = at;
                return new Touch { fingerId = id, position = at, rawPosition = at, deltaPosition = delta, deltaTime = Time.deltaTime, tapCount = 1, phase = phase };
            }).ToArray());
            Frames(1);
        }
        Set(0f, TouchPhase.Began);
        for (int i = 0; i < held; i++)
            Set(0f, TouchPhase.Stationary);
        for (int i = 1; i <= moves; i++)
            Set((float)i / moves, TouchPhase.Moved);
        Set(1f, TouchPhase.Ended);
        Input.SetTouches();
        Frames(1);
    }

    static void Show(string path)
    {
        if (path != null)
        {
            GameObject go = GameObject.Find(path);
            if (go == null)
                Console.WriteLine($"nothing shown at {path}");
            else
                foreach (Transform child in go.transform)
                    if (child.gameObject.activeInHierarchy)
                        Console.WriteLine($"  {child.name} {child.position}" + (Camera.main != null ? $" screen {Camera.main.WorldToScreenPoint(child.position)}" : ""));
            return;
        }
        Console.WriteLine("scene " + SceneManager.GetActiveScene().name);
        foreach (string id in UIFramework.UISystem.GetOpenWnds().ToArray())
        {
            if (!UIFramework.UISystem.IsWndVisible(id))
                continue;
            Console.WriteLine("window " + id);
            GameObject wnd = GameObject.Find(id);
            foreach (Text text in wnd != null ? wnd.GetComponentsInChildren<Text>() : new Text[0])
                Console.WriteLine($"  {text.name}: {text.text}");
            foreach (UIWidgetsPanel panel in wnd != null ? wnd.GetComponentsInChildren<UIWidgetsPanel>() : new UIWidgetsPanel[0])
                foreach (var (_, seen) in Widgets(panel).Where(x => x.seen != null && x.seen != "\"\""))
                    Console.WriteLine($"  {panel.name}: {seen}");
        }
    }

    static void RunInitializeMethods(Assembly game, Func<RuntimeInitializeLoadType, bool> when)
    {
        var methods = game.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Select(m => (method: m, attribute: m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>()))
            .Where(x => x.attribute != null && when(x.attribute.loadType));
        foreach (var (method, _) in methods)
            method.Invoke(null, null);
    }
}
