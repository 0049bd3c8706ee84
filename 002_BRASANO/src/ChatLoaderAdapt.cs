/*
 * Supplies the chat UI's fonts and images, reading each image from a plain file, from a file under
 * the application's data path, or from a downloaded asset bundle. When the client reaches
 * PatchDone, a mapping asset is loaded and turned into a path-to-bundle dictionary, and a
 * coroutine downloads the bundles it lists. LoadImage later looks up a path built from the file
 * name in that dictionary and uses the matching bundle if it has been downloaded; otherwise it
 * falls back to Image.file. All static members go through the single instance set in DoLoaderInit,
 * so they must not be called before the loader is initialised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using CommonUtility;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using UnityEngine;
using UnityEngine.Networking;
using Color = Unity.UIWidgets.ui.Color;
using Font = UnityEngine.Font;
using Image = Unity.UIWidgets.widgets.Image;
using Path = System.IO.Path;
using Rect = Unity.UIWidgets.ui.Rect;

public class ChatLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    /// <summary>
    /// Asset paths passed to LoadAssetByCallBack; the first two are registered by InitWidgetFont,
    /// and the third backs ResourceFont.
    /// </summary>
    public const string UI_FONT_SANS_PATH = "Assets/Res/Font/TrueType/TaipeiSansTCBeta-Regular.ttf";
    public const string UI_FONT_EMOJI_PATH = "Assets/Res/Font/TrueType/NotoColorEmoji.ttf";
    public const string UI_RESOURCES_FONT = "Assets/Resources/Font/TaipeiSansTCBeta-Regular.ttf";

    private static ChatLoaderAdapt _instance;
    private Font _sans = null;
    private Font _emoji = null;
    private Font _resourceFont = null;
    /// <summary>
    /// False while bundles download, and in bundle mode also while the mapping asset loads;
    /// IsLoading reads it.
    /// </summary>
    private bool _bundleLoadingDone = false;    

    /// <summary>
    /// Null until LoadResourceFont's callback runs, and null again after UnloadResourceFont.
    /// </summary>
    public static Font ResourceFont
    {
        get { return _instance._resourceFont; }
    }
    /// <summary>
    /// Reports true while chat bundles are still downloading and only reflects the load worker
    /// once downloading has finished.
    /// </summary>
    public static bool IsLoading
    {
        get { if(!_instance._bundleLoadingDone) return true;
              return _instance.LoadWorkerBusy;
            }
    }

    /// <summary>
    /// Set by the mapping callback; GetBundle returns null while it is unset.
    /// </summary>
    private ChatBundleMapping _mapping;

    /// <summary>
    /// Starts both font loads; each field is filled only when its callback fires, so both stay null
    /// until then.
    /// </summary>
    public static void PreloadFont()
    {
        _instance.LoadAssetByCallBack<Font>(UI_FONT_SANS_PATH, null, (o) => { _instance._sans = o as Font; });
        _instance.LoadAssetByCallBack<Font>(UI_FONT_EMOJI_PATH, null, (o) => { _instance._emoji = o as Font;});
    }
    
    public static void LoadResourceFont()
    {
        _instance.LoadAssetByCallBack<Font>(UI_RESOURCES_FONT, null, (o) => { _instance._resourceFont = o as Font; });
    }

    public static void UnloadResourceFont()
    {
        // The field is cleared after unloading so that ResourceFont reports null rather than an
        // unloaded font.
        Resources.UnloadAsset(_instance._resourceFont);
        _instance._resourceFont = null;
    }

    private Dictionary<string, byte[]> _widgetTextureRaws = new Dictionary<string, byte[]>();
    private List<AssetBundle> _bundleList = new List<AssetBundle>();
    private Dictionary<string, string> _bundleMapping = new Dictionary<string,string>();

    /// <summary>
    /// Requests each listed bundle in turn and yields until that request finishes. It keeps only
    /// requests that produced bundle info, so a failed request is skipped rather than stopping the
    /// loop; the flag stays false until the last request ends.
    /// </summary>
    private IEnumerator DownloadChatBundle(ChatBundleMapping chat)
    {
        _instance._bundleLoadingDone = false;
        foreach(var url in chat.BundleList)
        {           
            AssetLoader.AssetBundleMgr.AssetBundleRequest req = AssetLoader.AssetRequests.GetBundleLoader(url);
            yield return req;
            if ( req != null && req.BundleInfo != null )
            {
                _bundleList.Add(req.BundleInfo.AssetBundle);
            }
        }
        _instance._bundleLoadingDone = true;
    }

    public static void PreloadWidgetRes()
    {
        // Cleared first so that IsLoading reports true while the mapping asset itself loads, not
        // only during the download.
        _instance._bundleLoadingDone = false;
        // LocalResources mode uses no bundles, so loading counts as finished at once.
        if (AssetLoader.AssetRequests.LoadModeType == LoadAssetModeType.LocalResources)
        {
            _instance._bundleLoadingDone = true;
            return;
        }

        _instance.LoadAssetByCallBack<ChatBundleMapping>("Assets/Res/Setting/ChatMapping.asset", null, (o) =>
        {
            _instance._mapping = (ChatBundleMapping)o;
            // Clearing lets a repeated call rebuild the dictionary. A Path listed twice in the
            // mapping makes Add throw, and then the download never starts and the flag stays
            // false.
            _instance._bundleMapping.Clear();
            foreach (var item in _instance._mapping.MappingList)
            {
                _instance._bundleMapping.Add(item.Path, item.BundleName);
            }

            _instance.StartCoroutine(_instance.DownloadChatBundle(_instance._mapping));
        });
    }    

    /// <summary>
    /// Matches the bundle's name with an .ab suffix, for example chatface against chatface.ab. A
    /// null, empty or unmapped name, or a call made before the mapping has loaded, returns null.
    /// </summary>
    public AssetBundle GetBundle(string bundleName)
    {
        if (string.IsNullOrEmpty(bundleName))
            return null;
        if (_mapping == null)
            return null;

        foreach (var bundle in _bundleList)
        {
            if ((bundleName + ".ab") == bundle.name)
                return bundle;
        }

        return null;
    }

    private Image LoadImageImp(string file
        , Key key = null
        , float scale = 1
        , float? width = null
        , float? height = null
        , Color color = null
        , BlendMode colorBlendMode = BlendMode.srcIn
        , BoxFit? fit = null
        , Alignment alignment = null
        , ImageRepeat repeat = ImageRepeat.noRepeat
        , Rect centerSlice = null
        , bool gaplessPlayback = false
        , FilterMode filterMode = FilterMode.Bilinear)
    {
        // Without the hotfix setting, or with no settings loaded, the file path is used as given.
        if (ClientSystem.GameConfig.GameSetting == null || !ClientSystem.GameConfig.GameSetting.UsingChatHotFix)
        {
            return Image.file(file, key, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);
        }

        // Keeps only the last directory name and the file name, both lowercased:
        // Assets/Res/Chat/PlayerFace/Icon01.png gives dirName playerface and fileName icon01.png.
        string dirName = Path.GetDirectoryName(file).ToLower();
        dirName = Path.GetFileNameWithoutExtension(dirName);
        string fileName = Path.GetFileName(file).ToLower();

        if (AssetLoader.AssetRequests.LoadModeType == LoadAssetModeType.LocalResources)
        {
            // In LocalResources mode only these three folders are read from res/chat under the
            // application's data path; all other folders use the path as given.
            if (dirName.ToLower().Contains("playerface") || dirName.ToLower().Contains("charactertitle")
                || dirName.ToLower().Contains("headframe"))
            {
                return Image.file("file://" + Application.dataPath + "/res/chat/" + dirName + "/" + fileName, key, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);
            }
            else
            {
                return Image.file(file, key, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);
            }
        }

        string path = ("assets/res/chat/" + dirName + "/" + fileName);
        string bundleName = string.Empty;
        // A path missing from the mapping leaves bundleName null, so GetBundle returns null and
        // the Image.file fallback below is used.
        _bundleMapping.TryGetValue(path, out bundleName);
        AssetBundle asset = GetBundle(bundleName);

        if (asset != null)
        {
            return Image.asset(path, key, asset, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);            
        }
        else
        {
            return Image.file(file, key, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);
        }
    }

    public static void InitWidgetFont()
    {
        // Registers the preloaded fonts under these family names, so it should run after
        // PreloadFont's callbacks have set both fields.
        FontManager.instance.addFont(_instance._sans, "TESTTaipeiSansTCBeta");
        FontManager.instance.addFont(_instance._emoji, "TESTEmoji");
    }
    public static Image LoadImage(string file
        , Key key = null
        , float scale = 1
        , float? width = null
        , float? height = null
        , Color color = null
        , BlendMode colorBlendMode = BlendMode.srcIn
        , BoxFit? fit = null
        , Alignment alignment = null
        , ImageRepeat repeat = ImageRepeat.noRepeat
        , Rect centerSlice = null
        , bool gaplessPlayback = false
        , FilterMode filterMode = FilterMode.Bilinear
        , BlendMode? blendMode = null
        , BlendMode? colorFilter = null
        , float? fitWidth = null
        , float? widthFactor = null)
    {
        // Callers name the blend mode and the scale in several ways.
        colorBlendMode = blendMode ?? colorFilter ?? colorBlendMode;
        // The scale uses the same precedence: fitWidth, then widthFactor, then scale, so fitWidth
        // 2 with widthFactor 3 gives a scale of 2.
        scale = fitWidth ?? widthFactor ?? scale;
        return _instance.LoadImageImp(file, key, scale, width, height, color, colorBlendMode, fit, alignment, repeat, centerSlice, gaplessPlayback, filterMode);
    }

    /// <summary>
    /// Bundle preparation starts only once the flow reports PatchDone.
    /// </summary>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.PatchDone)
        {
            PreloadWidgetRes();
        }
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
        // No download has started until PatchDone, so until then IsLoading reflects only the
        // load worker (the start waits on it for the resource font).
        _bundleLoadingDone = true;
    }

    protected override int MaxLoadingCount()
    {
        return 5;
    }
}
