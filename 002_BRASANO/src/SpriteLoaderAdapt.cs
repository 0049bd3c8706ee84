/*
 * Loads sprites by path into UI Image arrays, single Images or SpriteRenderers through the base
 * loader's callback loading. Static entry points forward to the single instance set in
 * DoLoaderInit. Image paths that AssetLoadSystem reports missing are swapped for a default icon,
 * and images can be hidden during the load and shown again once the sprite is assigned. IsLoading
 * combines this loader's worker state with pending UI atlas bindings.
 */
using AssetLoader;
using CommonUtility;
using UnityEngine;
using UnityEngine.UI;
using Debug = CommonUtility.Debug;

public class SpriteLoaderAdapt : IAssetLoaderAdapt
{
    private static SpriteLoaderAdapt _instance;
    public static bool IsLoading
    {
        get
        {
            // Callers waiting on this also wait for UI atlases still binding in
            // SpriteAtlasLoaderAdapt.
            return SpriteAtlasLoaderAdapt.UIAtlasIsLoading || _instance.LoadWorkerBusy;
        }
    }
    protected override int MaxLoadingCount()
    {
        return 60;
    }
    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    { }

    private async void LoadImageImp(string path, Image[] imgs, IAssetHolder holder, bool disableImgOnLoading = true)
    {
        // A missing path falls back to the default icon. This overload logs the substitution,
        // while the single-Image overload substitutes silently.
        if (!AssetLoadSystem.AssetExits(path))
        {
            Debug.Log("檔案:" + path + " 不存在!使用暫代Icon替換", LogTag.System);
            path = "Assets/Res/UITextures/defaulticon.png";
        }

        // Images are re-enabled only in the callback and only when this flag is set, so passing
        // false leaves their enabled state alone.
        if (disableImgOnLoading)
        {
            for (int i = 0; i < imgs.Length; i++)
            {
                imgs[i].enabled = false;
            }
        }
        LoadAssetByCallBack<Sprite>(path, holder, o =>
        {
            // If the loaded object is not a Sprite, the cast yields null and every image gets a
            // null sprite.
            Sprite spite = o as Sprite;
            for (int i = 0; i < imgs.Length; i++)
            {
                imgs[i].sprite = spite;
                if (disableImgOnLoading)
                {
                    imgs[i].enabled = true;
                }
            }
        });


    }

    private async void LoadImageImp(string path, Image img, IAssetHolder holder, bool disableImgOnLoading = true)
    {
        if (!AssetLoadSystem.AssetExits(path))
        {
            path = "Assets/Res/UITextures/defaulticon.png";
        }

        if (img == null)
        {
            return;
        }

        if (disableImgOnLoading)
        {
            img.enabled = false;
        }
        LoadAssetByCallBack<Sprite>(path, holder, o =>
        {
            Sprite spite = o as Sprite;
            // This is checked again inside the callback because Unity's == null is true for an
            // Image destroyed while the load was pending.
            if (img == null)
            {
                return;
            }

            img.sprite = spite;
            if (disableImgOnLoading)
            {
                img.enabled = true;
            }
        });


    }

    private void PreloadImageImp(string path)
    {
        if (!AssetLoadSystem.AssetExits(path))
        {
            path = "Assets/Res/UITextures/defaulticon.png";
        }

        // The load runs with no holder and no callback, so nothing is assigned.
        LoadAssetByCallBack<Sprite>(path, null, null);
    }
    public static void PreloadImage(string path)
    {
        _instance.PreloadImageImp(path);
    }

    public static void LoadImage(string path, Image[] imgs, IAssetHolder holder = null, bool disableImgOnLoading = true)
    {
        _instance.LoadImageImp(path, imgs, holder, disableImgOnLoading);
    }

    public static void LoadImage(string path, Image img, IAssetHolder holder = null, bool disableImgOnLoading = true)
    {
        _instance.LoadImageImp(path, img, holder, disableImgOnLoading);
    }

    /// <summary>
    /// This overload skips the existence check and default icon. The null check guards against a
    /// renderer destroyed before the callback runs.
    /// </summary>
    public static void LoadImage(string path, SpriteRenderer spriteRenderer, IAssetHolder holder = null)
    {
        _instance.LoadAssetByCallBack<Sprite>(path, holder,
            o => 
            {
                if (spriteRenderer != null)
                {
                    spriteRenderer.sprite = o as Sprite;
                }
            });
    }
}
