/*
 * Loads Material assets by path and assigns them to UI Image components, optionally hiding the
 * images until the material arrives. The public static entry points forward to instance methods on
 * the single instance stored by DoLoaderInit, so DoLoaderInit must have run before any static
 * call. Each method first asks WrappersManagerImpl whether a patch is registered under its numeric
 * id. If one is, the patch runs instead and the method's own body is skipped. Loads go through the
 * inherited LoadAssetByCallBack, with a lambda that applies the result to the images.
 */
using IFix;
using IFix.Core;
using UnityEngine;
using UnityEngine.UI;

public class ImageMaterialLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    /// <summary>
    /// Set only by DoLoaderInit. Until then, any static member that dereferences it throws
    /// NullReferenceException.
    /// </summary>
    private static ImageMaterialLoaderAdapt _instance;
    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2890))
            {
                return (bool)WrappersManagerImpl.GetPatch(2890).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    /// <summary>
    /// Returns 50 for this loader unless a patch supplies another value.
    /// </summary>
    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2891))
        {
            return (int)WrappersManagerImpl.GetPatch(2891).__Gen_Wrap_34(this);
        }
        return 50;
    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2892))
        {
             WrappersManagerImpl.GetPatch(2892).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2893))
        {
             WrappersManagerImpl.GetPatch(2893).__Gen_Wrap_88(this, flow);
             return;
        }
    }

    [IDTag(0)]
    async void LoadImageMaterialImp(string path, Image[] images, IAssetHolder holder, bool disableRendererOnLoading = true)
    {
        if (WrappersManagerImpl.IsPatched(2894))
        {
             WrappersManagerImpl.GetPatch(2894).__Gen_Wrap_589(this, path, images, holder, disableRendererOnLoading);
             return;
        }
        // A path for which AssetExits is false is dropped silently. The images keep their current
        // material and stay enabled, because hiding happens only after this check.
        if (!AssetLoadSystem.AssetExits(path))
        {
            return;
        }

        // Images are hidden before the load starts and re-enabled in the callback. With the
        // default true, they stay invisible while loading rather than showing the old material.
        if (disableRendererOnLoading)
        {
            for (int j = 0; j < images.Length; ++j)
            {
                images[j].enabled = false;
            }
        }
        LoadAssetByCallBack<Material>(path, holder, (obj) =>
        {
            // The cast uses as, so a result that is not a Material assigns null to every image,
            // and the images are still re-enabled.
            Material mat = obj as Material;
            foreach (var item in images)
            {
                item.material = mat;
                if (disableRendererOnLoading)
                {
                    item.enabled = true;
                }
            }
        });
    }

    [IDTag(1)]
    async void LoadImageMaterialImp(string path, Image image, IAssetHolder holder, bool disableRendererOnLoading = true)
    {
        if (WrappersManagerImpl.IsPatched(2899))
        {
             WrappersManagerImpl.GetPatch(2899).__Gen_Wrap_589(this, path, image, holder, disableRendererOnLoading);
             return;
        }
        if (!AssetLoadSystem.AssetExits(path))
        {
            return;
        }

        if (disableRendererOnLoading)
        {
            image.enabled = false;
        }
        LoadAssetByCallBack<Material>(path, holder, (obj) =>
        {
            Material mat = obj as Material;
            image.material = mat;
            if (disableRendererOnLoading)
            {
                image.enabled = true;
            }
        });
    }

    void PreloadMaterialImp(string path)
    {
        if (WrappersManagerImpl.IsPatched(2904))
        {
             WrappersManagerImpl.GetPatch(2904).__Gen_Wrap_2(this, path);
             return;
        }
        if (!AssetLoadSystem.AssetExits(path))
        {
            return;
        }
        // No holder and no callback are passed, so the material is loaded without being assigned
        // to any image.
        LoadAssetByCallBack<Material>(path, null, null);
    }

    public static void PreloadMaterial(string path)
    {
        if (WrappersManagerImpl.IsPatched(2905))
        {
             WrappersManagerImpl.GetPatch(2905).__Gen_Wrap_1(path);
             return;
        }
        _instance.PreloadMaterialImp(path);
    }

    /// <summary>
    /// Holder defaults to null, and that null is passed through unchanged to LoadAssetByCallBack.
    /// </summary>
    [IDTag(0)]
    public static void LoadImageMaterial(string path, Image[] images, IAssetHolder holder = null, bool disableRendererOnLoading = true)
    {
        if (WrappersManagerImpl.IsPatched(2906))
        {
             WrappersManagerImpl.GetPatch(2906).__Gen_Wrap_590(path, images, holder, disableRendererOnLoading);
             return;
        }
        _instance.LoadImageMaterialImp(path, images, holder, disableRendererOnLoading);
    }

    [IDTag(1)]
    public static void LoadImageMaterial(string path, Image image, IAssetHolder holder = null, bool disableRendererOnLoading = true)
    {
        if (WrappersManagerImpl.IsPatched(2907))
        {
             WrappersManagerImpl.GetPatch(2907).__Gen_Wrap_590(path, image, holder, disableRendererOnLoading);
             return;
        }
        _instance.LoadImageMaterialImp(path, image, holder, disableRendererOnLoading);
    }
}
