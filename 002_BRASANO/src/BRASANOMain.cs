/*
 * Boots the client: Awake keeps a static instance that survives scene loads, and Start resets and
 * reinitialises the client system, registers this object as a process plugin, then waits for the
 * AddressablesInitDone flow. ProcessPluginFlow loads the patch loading window (plus the debug
 * console when enabled), waits for UI preloading, then enters AddressablesInitDone. It then adds a
 * PatchSystem given that window and enters PatchStart. Release destroys the object Awake stored.
 */
using AssetLoader;
using BRASANO;
using UIFramework;
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

public class BRASANOMain : MonoBehaviour, IClientSystemProcessPlugin
{
    [Space]
    public bool Debug_FPS;

    public int Debug_FPSTarget = -1;
    
    private BuiltinInfo _builtinInfo;
    
    private static BRASANOMain instance;

    private void OnValidate()
    {
       
    }

    private void Awake()
    {
        instance = this;
        DontDestroyOnLoad(this.gameObject);
    }

    private async void Start()
    {
        ClientSystemBase.ReleaseClientSystem();
        ClientSystemBase.InitClientSystem(new ClientSystemInitData());

        ClientSystemBase.AddProcessPlugin(this);
        
        await new WaitUntil(() => ClientSystemBase.NowSystemFlow >= ClientSystemFlow.AddressablesInitDone);
    }

    public static void Release()
    {
        Destroy(instance.gameObject);
    }
    
    public System.Collections.IEnumerator ProcessPluginFlow(ClientSystemFlow nowFlow, 
        ClientSystemBase clientSystem,ClientSystemInitData data)
    {
        ConfigSystem.SwitchToNowQuality();

        UIWnd patchUI = null;
        UISystem.LoadWnd("WndForm_Patch_Loading", true,null, wnd =>
        {
            patchUI = wnd;
        });
        if (AssetRequests.LoadProfiles.EnableDebugConsole)
        {
            UISystem.LoadWnd("WndForm_DebugConsole");
        }

        yield return null;

        yield return UISystem.PreloadingDone;

        clientSystem.EnterFlow(ClientSystemFlow.AddressablesInitDone);
        var patchSystem = clientSystem.AddSubSystem<PatchSystem>(data) as PatchSystem;
        patchSystem.AddPatchUI(patchUI);
        clientSystem.EnterFlow(ClientSystemFlow.PatchStart);
        
        
        // The plugin flow is held here until the patch system reports this exact result string;
        // any other result keeps it yielding every frame.
        while (patchSystem.NowPatchState.Result != "SUCESS_FINAL")
            yield return null;
    }
}
