/*
 * Loads a login background sprite from Resources, sends it to the authentication window once that
 * window exists, and sends it to the long loading window on release.
 */
using System;
using MainScript.UIFramework;
using BRASANO.Game;
using UIFramework;
using UnityEngine;

public class LoginSimpleController : MonoBehaviour, IGameEntryComponent
{
    private Sprite _loginBG;
    
    public void InitByEntry(GameBaseEntry entry)
    {
        _loginBG = Resources.Load<Sprite>("Textures/Patch_BG");
        SetBGToAuthentication();

    }

    /// <summary>
    /// async void with WaitUntil defers the send until the authentication window exists;
    /// InitByEntry returns without waiting for it.
    /// </summary>
    private async void SetBGToAuthentication()
    {
        await new WaitUntil(() => UISystem.WndExist("WndForm_Authentication"));
        var textureData = new UITexture2DData(_loginBG);
        UISystem.SendUIEvent("WndForm_Authentication", UIEventID.SetAuthBG, textureData);
    }
    
    public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
    {
        var textureData = new UITexture2DData(_loginBG);
        UISystem.SendUIEvent("WndForm_LoadingLong", UIEventID.SetBackgroundImage, textureData);
        
        if (callback != null)
        {
            callback(this);
        }
    }
}
