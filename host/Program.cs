// The start: does the engine's part for the game and no more. It runs the game assembly's
// [RuntimeInitializeOnLoadMethod] methods (BeforeSceneLoad first), makes the first scene "^GameInit"
// with a GameObject holding BRASANOMain, as that scene would, and runs frames of the stand-in
// engine's player loop until the start-up flow reaches AllInitDone or the frame limit (first argument).
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static int Main(string[] args)
    {
        int maxFrames = args.Length > 0 ? int.Parse(args[0]) : 30000;
        StandInEngine.Init();
        Assembly game = typeof(BRASANOMain).Assembly;

        RunInitializeMethods(game, load => load == RuntimeInitializeLoadType.BeforeSceneLoad);
        SceneManager.SetActiveScene(SceneManager.CreateScene("^GameInit"));
        new GameObject("BRASANOMain").AddComponent<BRASANOMain>();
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
        return done ? 0 : 1;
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
