/*
 * Per-language sprite swapping for a set of Image components on one object. Each LanguageImageData
 * ties a source Image to a default sprite reference and a list of LanguageImageSetting entries.
 * Each setting holds one language's sprite reference and a full RectTransform snapshot, including
 * size. On enable, LanguageImage applies the language from FormSystem.Type to every entry not
 * flagged invalid, starting async loads through one recorder created in Awake. OnDisable releases
 * that recorder through the image-text loader, while ReleaseIcon releases it through both loaders.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using static Main_TableDefine;
using Utility;

[System.Serializable]
public class LanguageImageSetting
{
    public LanguageType LangType;
    public SpriteObjectField LangImage;
    public Vector3 AnchorPos3D = Vector3.zero;   //要设置为特定坐标
    public Vector2 Size = Vector2.zero;
    public Vector2 AnchorMin = Vector2.zero;
    public Vector2 AnchorMax = Vector2.zero;
    public Vector2 Pivot = Vector2.zero;
    public Vector3 LocalScale = Vector3.zero;
    public Vector3 LocalRot = Vector3.zero;

    /// <summary>
    /// Snapshots the current rect, so a new setting reproduces the present layout until edited.
    /// </summary>
    public LanguageImageSetting(LanguageType type, RectTransform trans)
    {
        LangType = type;
        LangImage = new SpriteObjectField();
        SaveRect(trans);
    }

    public void SaveRect(RectTransform trans)
    {
        AnchorPos3D = trans.anchoredPosition3D;
        Size = trans.sizeDelta;
        AnchorMin = trans.anchorMin;
        AnchorMax = trans.anchorMax;
        Pivot = trans.pivot;
        LocalScale = trans.localScale;
        LocalRot = trans.localRotation.eulerAngles;
    }

    public void Clear() 
    {
        LangImage.SetObjInfo(null, null);
    }
    public void Reset(string path, string guids)
    {
        LangImage.SetObjInfo(path, guids);
    }
}

/// <summary>
/// 语言图片数据
/// </summary>
[System.Serializable]
public class LanguageImageData
{
    public Image SourceImage;
    /// <summary>
    /// Flagged entries stay in the list but are skipped by GetImageData, ImageList and
    /// SwitchToLanguage.
    /// </summary>
    public bool IsInValid = false;


    [HideInInspector]
    [SerializeField]
    public SpriteObjectField DefaultLangImage = new SpriteObjectField(); //自身的图片数据文件，当LanguageImageSetting中为空时取自身数据

    public List<LanguageImageSetting> LanguageImageSettings = new List<LanguageImageSetting>(); //在自身不同语言下，不同语言图片所对应的图像

    public LanguageImageData(Image image, string path, string guid)
    {
        SourceImage = image;
        DefaultLangImage.SetObjInfo(path, guid);
        IsInValid = false;
    }

    public LanguageImageSetting GetImageData(LanguageType type)
    {
        return this.LanguageImageSettings.Find(t => t.LangType == type);
    }
}

/// <summary>
/// 语言图片
/// </summary>
public class LanguageImage : MonoBehaviour
{
    public List<LanguageImageData> langImageDatas = new List<LanguageImageData>();

    SimpleIconRecorder ImageTextRecorder;
    /// <summary>
    /// 获取某个图片的数据
    /// </summary>
    /// <param name="image"></param>
    /// <returns></returns>
    public LanguageImageData GetImageData(Image image)
    {
        // The first valid entry for the image wins; later entries for the same image are never
        // returned.
        foreach (var item in langImageDatas)
        {
            if (!item.IsInValid && item.SourceImage == image)
                return item;
        }

        return null;
    }

    public List<Image> ImageList
    {
        get
        {
            List<Image> list = new List<Image>();
            foreach (var item in langImageDatas)
            {
                if (!item.IsInValid)
                    list.Add(item.SourceImage);
            }

            // Distinct drops repeats when several entries point at the same Image.
            return list.Distinct().ToList();
        }
    }

    void Awake()
    {
        ImageTextRecorder = new SimpleIconRecorder("Lang:" + gameObject.name, gameObject);
    }

    public void ReleaseIcon()
    {
        ImageTextLoaderAdapt.Release(ImageTextRecorder);
        SimpleIconLoaderAdapt.Release(ImageTextRecorder);
    }
    void OnEnable()
    {        
        // The language is read anew on every enable; Awake has already created the recorder by
        // then.
        SwitchToLanguage(FormSystem.Type);
    }
    void OnDisable()
    {
        ImageTextLoaderAdapt.Release(ImageTextRecorder);
    }
    void SwitchToLanguage(LanguageType langType)
    {
        for (int i = 0; i < langImageDatas.Count; i++)
        {
            if (!langImageDatas[i].IsInValid)
            {
                LanguageImageSetting cfg = langImageDatas[i].GetImageData(langType);
                        // A missing source image is logged with the default sprite path to
                        // identify the entry, then skipped.
                        if (langImageDatas[i].SourceImage == null)
                        {
                            CommonUtility.Debug.LogError("Source Image Is Null:" + langImageDatas[i].DefaultLangImage.Path);
                            continue;
                        }
                        // A language without a setting leaves this image untouched; not even the
                        // default sprite is loaded.
                        if(cfg != null)
                        {
                        // An empty path in the setting falls back to the default sprite, while
                        // that setting's layout is still applied.
                        if (string.IsNullOrEmpty(cfg.LangImage.Path))
                        {
                            langImageDatas[i].DefaultLangImage.LoadSpriteAsync(langImageDatas[i].SourceImage, ImageTextRecorder);
                        }
                        else
                        {
                            cfg.LangImage.LoadSpriteAsync(langImageDatas[i].SourceImage, ImageTextRecorder);
                        }
                        // The layout is written immediately, before the async sprite load
                        // completes, and includes sizeDelta.
                        var rect = langImageDatas[i].SourceImage.GetComponent<RectTransform>();
                        rect.anchoredPosition3D = cfg.AnchorPos3D;
                        rect.sizeDelta = cfg.Size;
                        rect.anchorMin = cfg.AnchorMin;
                        rect.anchorMax = cfg.AnchorMax;
                        rect.pivot = cfg.Pivot;
                        rect.localScale = cfg.LocalScale;
                        rect.localRotation = Quaternion.Euler(cfg.LocalRot);
                        }
            }
        }
    }

}
