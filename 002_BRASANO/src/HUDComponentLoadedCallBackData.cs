/*
 * Pairs a loaded HUD component with the callback that should receive it, so both travel as one
 * performance-process callback data value.
 */
using System;
using UnityEngine;

public struct HUDComponentLoadedCallBackData : IPerformanceProcessCallBackData
{
    public Action<HUDComponentBase> LoadedCallback;
    public HUDComponentBase Component;
    public HUDComponentLoadedCallBackData(Action<HUDComponentBase> loadedCallback, HUDComponentBase component)
    {
        LoadedCallback = loadedCallback;
        Component = component;
    }
}
