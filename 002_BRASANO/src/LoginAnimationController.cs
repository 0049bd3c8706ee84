/*
 * On release, turns a screenshot into a texture and sends it as the background image of the
 * WndForm_LoadingLong window, then reports completion through the callback; init does nothing.
 */
using System;
using MainScript.UIFramework;
using BRASANO.Game;
using UIFramework;
using UnityEngine;

public class LoginAnimationController : MonoBehaviour, IGameEntryComponent
{
    [SerializeField]
    private ScreenShot _screenShot;
    public void InitByEntry(GameBaseEntry entry)
    {

    }

    public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
    {
        //截圖貼到準備層
        if (_screenShot != null)
        {
            var textureData = new UITexture2DData(_screenShot.GetPicture("Texture2DByScreenShot"));
            UISystem.SendUIEvent("WndForm_LoadingLong", UIEventID.SetBackgroundImage, textureData);
        }

        if (callback != null)
        {
            callback(this);
        }
    }
}
