/*
 * Registers itself as a client process plugin in Start. When the plugin flow runs, it requests the
 * patch loading window and keeps the client. Pressing U then starts a bundle patch test through a
 * new PatchSystem, and pressing C clears Unity's cache.
 */
using System.Collections;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PatchTest : MonoBehaviour, IClientSystemProcessPlugin
{
    private UIWnd _patchUI;

    private ClientSystemBase client;

    public IEnumerator ProcessPluginFlow(ClientSystemFlow nowFlow, ClientSystemBase clientSystem, ClientSystemInitData data)
    {
        // _patchUI is set only when this callback runs.
        UISystem.LoadWnd("WndForm_Patch_Loading", true, null, wnd =>
        {
            _patchUI = wnd;
            Debug.Log("Patch UI Is Null?" + (_patchUI == null));
        });

        yield return null;

        client = clientSystem;
        Debug.Log("PatchTest Process Flow");
    }

    private void Awake()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
        ClientSystemBase.AddProcessPlugin(this);
        Debug.Log("PatchTest Process Plugin");
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.U))
        {
            // client is assigned only in ProcessPluginFlow, so this needs that flow to have run
            // first.
            client.EnterFlow(ClientSystemFlow.AddressablesInitDone);
            PatchSystem subsystem = client.AddSubSystem<PatchSystem>() as PatchSystem;
            subsystem.AddPatchUI(_patchUI);
            subsystem.TestBundlePatch();
        }

        if (Input.GetKeyDown(KeyCode.C))
        {
            Caching.ClearCache();
        }
    }
}
