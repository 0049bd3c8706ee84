/*
 * Debug key bindings. W preloads a fixed list of windows by name, and F and B invoke hotfix
 * methods on ILScript.SimpleTest.ILSimpleTest by type and method name, passing null arguments.
 */
using IFix;
using UnityEngine;
using UnityEngine.UI;

public class LoaderTest : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void Update()
    {
        // GetKeyDown is true only in the frame the key is pressed, so each binding runs once per
        // press.
        if (Input.GetKeyDown(KeyCode.W))
        {
            // These calls only preload the windows; none of them is opened here.
            UIFramework.UISystem.PreloadWndObj("WndForm_Activity");
            UIFramework.UISystem.PreloadWndObj("WndForm_Gacha");
            UIFramework.UISystem.PreloadWndObj("WndForm_Gacha_Newhero");
            UIFramework.UISystem.PreloadWndObj("WndForm_Gacha_Result");
            UIFramework.UISystem.PreloadWndObj("WndForm_GuildInvite");
            UIFramework.UISystem.PreloadWndObj("WndForm_GuildCreate");
            UIFramework.UISystem.PreloadWndObj("WndForm_Mail");
            UIFramework.UISystem.PreloadWndObj("WndForm_RealmMap");
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            HotFixSystem.Invoke("ILScript.SimpleTest.ILSimpleTest", "FakeBag", null);
        }

        if (Input.GetKeyDown(KeyCode.B))
        {
            HotFixSystem.Invoke("ILScript.SimpleTest.ILSimpleTest", "SimpleTest", null);
        }
    }
}
