/*
 * Binds sprite atlases on demand when Unity's SpriteAtlasManager asks for one by tag. The request
 * handler starts a coroutine that waits for the asset table, resolves the tag to a master or
 * variant bundle path and loads the atlas through the base loader, then passes it to Unity's
 * callback. Each tag keeps one SpriteAtlasRequestData that is reused across requests. While its
 * load runs, that entry sits in a UI or avatar loading list, and it leaves the list when Unity
 * reports the atlas registered or the load fails. The static UIAtlasIsLoading reads the UI list
 * through the instance that DoLoaderInit sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AssetLoader;
using UnityEngine;
using UnityEngine.U2D;
using CommonUtility;
using Debug = CommonUtility.Debug;

public class SpriteAtlasLoaderAdapt : IAssetLoaderAdapt, AssetRequestEventListener
{
    /// <summary>
    /// Set by DoLoaderInit, and the static property dereferences it, so DoLoaderInit must run
    /// before UIAtlasIsLoading is read.
    /// </summary>
    private static SpriteAtlasLoaderAdapt _instance;
    public static bool UIAtlasIsLoading
    {
        get
        {
            // True while any UI-tagged request added by AddLoadingAtlas has not yet been removed
            // by registration or by a failed load.
            return _instance._loadingUIAtlas.Count > 0;
        }
    }

    /// <summary>
    /// One entry per tag, looked up by GetAtlasRequest. This class only ever adds to this list, so
    /// an entry lives on and is retargeted when its resolved path changes.
    /// </summary>
    private List<SpriteAtlasRequestData> _atlasRequestList = new List<SpriteAtlasRequestData>();
    /// <summary>
    /// In-flight requests split by TagType. Every tag type other than UI goes to the avatar list,
    /// both on add and on remove.
    /// </summary>
    private List<SpriteAtlasRequestData> _loadingUIAtlas = new List<SpriteAtlasRequestData>();
    private List<SpriteAtlasRequestData> _loadingAvatarAtlas = new List<SpriteAtlasRequestData>();

    protected override int MaxLoadingCount()
    {
        return 50;
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    { }

    /// <summary>
    /// Paired with OnDisable. Unsubscribing with a newly built delegate still works because
    /// delegates compare equal by target and method.
    /// </summary>
    private void OnEnable()
    {
        SpriteAtlasManager.atlasRequested += new Action<string, Action<SpriteAtlas>>(RequestLateBindingAtlas);
        SpriteAtlasManager.atlasRegistered += new Action<SpriteAtlas>(SpriteAtlasBindingFinish);

        AssetRequests.AddListener(this);
    }

    private void OnDisable()
    {
        SpriteAtlasManager.atlasRequested -= new Action<string, Action<SpriteAtlas>>(RequestLateBindingAtlas);
        SpriteAtlasManager.atlasRegistered -= new Action<SpriteAtlas>(SpriteAtlasBindingFinish);

        AssetRequests.RemoveListener(this);
    }

    private void RemoveLoadingAtlas(SpriteAtlasRequestData request)
    {
        if (request.TagType == SpriteAtlasTagType.UI)
        {
            _loadingUIAtlas.Remove(request);
        }
        else
        {
            _loadingAvatarAtlas.Remove(request);
        }
    }
    private SpriteAtlasRequestData GetAtlasRequest(string tag)
    {
        return _atlasRequestList.Find(r => r.Tag == tag);
    }

    private void AddLoadingAtlas(SpriteAtlasRequestData request)
    {
        if (request.TagType == SpriteAtlasTagType.UI)
        {
            _loadingUIAtlas.Add(request);
        }
        else
        {
            _loadingAvatarAtlas.Add(request);
        }
        request.IsLoading = true;
    }
    /// <summary>
    /// Also clears Path so the entry no longer matches any target path until
    /// DoLateBindingSpriteAtlas sets it again.
    /// </summary>
    private void ReleaseSA(SpriteAtlasRequestData request)
    {
        request.SARef = null;
        request.Path = string.Empty;
    }
    /// <summary>
    /// Unity supplies the callback that binds the atlas. The work runs in a coroutine because
    /// resolving the path may have to wait frames for AssetTable.
    /// </summary>
    private void RequestLateBindingAtlas(string tag, Action<SpriteAtlas> action)
    {
        StartCoroutine(DoLateBindingSpriteAtlas(tag, action));
    }
    private void SpriteAtlasBindingFinish(SpriteAtlas spriteAtlas)
    {
        // Atlases registered without passing through this loader have no entry and are ignored.
        SpriteAtlasRequestData request = GetAtlasRequest(spriteAtlas.tag);
        if (request == null)
            return;

        RemoveLoadingAtlas(request);
    }
    IEnumerator DoRemoveLoadingAtlas(SpriteAtlasRequestData request)
    {
        yield return null;
        Debug.Log("Sprite Atlas Binding Finish:" + request.Tag, Utility.Log.LogTagEx.Resource);
        RemoveLoadingAtlas(request);
    }
    IEnumerator DoLateBindingSpriteAtlas(string tag, Action<SpriteAtlas> action)
    {
        // Polls once per frame until the base loader's asset table exists.
        while (AssetTable == null)
            yield return null;
        BundleSpriteAtlasInfo saInfo = AssetTable.GetSpriteAtlasPathByTag(tag);
        if (saInfo == null)
        {
            Debug.LogError("Sprite Atlas Late Binding Faild:" + tag, Utility.Log.LogTagEx.Resource);
            yield break;
        }

        var targetPath = saInfo.MasterPath;
        targetPath = GetBundleTargetPath(tag, saInfo, targetPath);

        if (string.IsNullOrEmpty(targetPath))
        {
            Debug.LogError("Sprite Atlas Late Binding Faild:" + tag, Utility.Log.LogTagEx.Resource);
            yield break;
        }

        // With an existing entry and a changed path, such as after a quality change, the old atlas
        // reference is dropped and the entry is retargeted. With the same path, the coroutine ends
        // without calling action if that path is already loading or loaded.
        var request = GetAtlasRequest(tag);
        if (request != null)
        {
            if (request.Path != targetPath)
            {
                ReleaseSA(request);
                request.Path = targetPath;
            }
            else
            {
                if (request.IsLoading)
                    yield break;
                if (request.SARef != null)
                    yield break;
            }
        }
        else
        {
            request = new SpriteAtlasRequestData(tag, targetPath);

            _atlasRequestList.Add(request);
        }
        if (tag.ToLower().Contains("introstory"))
        {
            Debug.LogError("Loading:"+targetPath);
        }
        // The entry is marked loading before the load starts, so a second request for the same tag
        // and path exits early instead of loading twice.
        AddLoadingAtlas(request);
        LoadAssetByCallBack<SpriteAtlas>(targetPath, null,
            o =>
            {
                SpriteAtlas sa = o as SpriteAtlas;

                if (sa == null)
                {
                    // On a failed load the entry leaves the loading list so UIAtlasIsLoading can
                    // become false, and Unity's callback is never invoked.
                    RemoveLoadingAtlas(request);

                    Debug.LogError("Sprite Atlas:" + targetPath + " Load Faild");
                    return;
                }

                request.SARef = sa;
                request.IsLoading = false;
                // Handing the atlas to Unity leads to atlasRegistered, which runs
                // SpriteAtlasBindingFinish and removes the entry from the loading list.
                action(sa);
            });
    }
    /// <summary>
    /// The variant is used only when VariantPath is set. At quality 0 every atlas takes the
    /// variant. At quality 1 the variant is used only for paths not containing lowercase "ui", so a
    /// master path like "Res/ui/x" stays as it is. At quality 2 or above the master path is always
    /// used.
    /// </summary>
    static string GetBundleTargetPath(string tag, BundleSpriteAtlasInfo saInfo, string targetPath)
    {
        if (ConfigSystem.SuggestionQuality <= 1)
        {
            Debug.Log("Sprite Atlas Binding SD:" + tag, Utility.Log.LogTagEx.Resource);
            if (!string.IsNullOrEmpty(saInfo.VariantPath))
            {
                if (targetPath.Contains("ui"))
                {
                    if (ConfigSystem.SuggestionQuality < 1)
                    {
                        targetPath = saInfo.VariantPath;
                    }
                }
                else
                {
                    targetPath = saInfo.VariantPath;
                }
            }
        }
        else
        {
            Debug.Log("Sprite Atlas Binding Default:" + tag, Utility.Log.LogTagEx.Resource);
        }
        return targetPath;
    }
    /// <summary>
    /// Releasing only happens at quality 1 or lower. The bundle name is stripped of its prefix and
    /// ".ab" to get the tag, for example "map_atlas_forest.ab" becomes "forest".
    /// </summary>
    public void UnLoadBundle(string bundleName)
    {
        const string SA_TAG_STRING = "map_atlas_";
        if (ConfigSystem.SuggestionQuality > 1)
            return;

        string tag = bundleName.Replace(SA_TAG_STRING, "");
        tag = tag.Replace(".ab", "");
        var saInfo = AssetTable.GetSpriteAtlasPathByTag(tag);
        if (saInfo == null)
            return;
        var targetPath = saInfo.MasterPath;
        string strReadFullName = GetBundleTargetPath(base.tag, saInfo, targetPath);
        AssetRequests.ReleaseAsset(strReadFullName, false);
    }
}
