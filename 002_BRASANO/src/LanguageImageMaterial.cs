/*
 * Per-language material swapping for a set of Image components, built like LanguageImage but with
 * material references. Each data entry ties an Image to a default material reference and to
 * per-language settings. Each setting carries a material reference and a RectTransform snapshot.
 * On every enable, the component reads FormSystem.Type. For each valid entry that has a setting
 * for that language, it starts an async material load into the image and applies the stored
 * layout. Loads take only the target image, with no recorder involved.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using static Main_TableDefine;
using Utility;

[Serializable]
public class LanguageImageMaterialSetting
{
    public LanguageType LangType;
    public MaterialObjectField LangMaterial;
    public Vector3 AnchorPos3D = Vector3.zero;            //要设置为特定坐标
    public Vector2 Size = Vector2.zero;
    public Vector2 AnchorMin = Vector2.zero;
    public Vector2 AnchorMax = Vector2.zero;
    public Vector2 Pivot = Vector2.zero;
    public Vector3 LocalScale = Vector3.zero;
    public Vector3 LocalRot = Vector3.zero;

    /// <summary>
    /// Snapshots the current rect, so a new setting keeps the present layout until edited.
    /// </summary>
    public LanguageImageMaterialSetting(LanguageType type, RectTransform trans)
    {
        LangType = type;
        LangMaterial = new MaterialObjectField();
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
        LangMaterial.SetObjInfo(null, null);
    }
    public void Reset(string path, string guids)
    {
        LangMaterial.SetObjInfo(path, guids);
    }
}

/// <summary>
/// 语言图片数据
/// </summary>
[Serializable]
public class LanguageImageMaterialData
{
    public Image SourceImage;
    /// <summary>
    /// Flagged entries stay in the list but are skipped by lookup, ImageList and SwitchToLanguage.
    /// </summary>
    public bool IsInValid = false;
    public MaterialObjectField DefaultLangMaterial = new MaterialObjectField(); //自身的图片数据文件，当LanguageImageSetting中为空时取自身数据

    public List<LanguageImageMaterialSetting> LanguageImageMaterialSettings = new List<LanguageImageMaterialSetting>(); //在自身不同语言下，不同语言图片所对应的图像

    public LanguageImageMaterialData(Image image, string path, string guid)
    {
        SourceImage = image;
        DefaultLangMaterial.SetObjInfo(path, guid);
        IsInValid = false;
    }
    public LanguageImageMaterialSetting GetImageMaterialData(LanguageType type)
    {
        return this.LanguageImageMaterialSettings.Find(t => t.LangType == type);
    }
}

/// <summary>
/// 语言图片
/// </summary>
public class LanguageImageMaterial : MonoBehaviour
{
    public List<LanguageImageMaterialData> langImageMaterialDatas = new List<LanguageImageMaterialData>();

    /// <summary>
    /// 获取某个图片的数据
    /// </summary>
    /// <param name="image"></param>
    /// <returns></returns>
    public LanguageImageMaterialData GetImageMaterialData(Image image)
    {
        // The first valid entry for the image wins; later duplicates are never returned.
        foreach (var item in langImageMaterialDatas)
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
            foreach (var item in langImageMaterialDatas)
            {
                if (!item.IsInValid)
                    list.Add(item.SourceImage);
            }

            // Distinct removes repeats when several entries share one Image.
            return list.Distinct().ToList();
        }
    }
    void OnEnable()
    {
        // The language is read on each enable, so a change takes effect only the next time the
        // object is enabled.
        SwitchToLanguage(FormSystem.Type);
    }
    void SwitchToLanguage(LanguageType langType)
    {
        for (int i = 0; i < langImageMaterialDatas.Count; i++)
        {
            if (!langImageMaterialDatas[i].IsInValid)
            {
                LanguageImageMaterialSetting cfg = langImageMaterialDatas[i].GetImageMaterialData(langType);
                        // A missing source image is logged with the default material path and the
                        // entry is skipped.
                        if (langImageMaterialDatas[i].SourceImage == null)
                        {
                            CommonUtility.Debug.LogError("Source Image Is Null:" + langImageMaterialDatas[i].DefaultLangMaterial.Path);
                            continue;
                        }
                        // With no setting for the language, the image keeps its current material
                        // and layout.
                        if (cfg != null)
                        {
                    // An empty material path falls back to the default material; the setting's
                    // layout is still applied below.
                    if (string.IsNullOrEmpty(cfg.LangMaterial.Path))
                    {
                        langImageMaterialDatas[i].DefaultLangMaterial.LoadImageMaterialAsync(langImageMaterialDatas[i].SourceImage);
                    }
                    else
                    {
                        cfg.LangMaterial.LoadImageMaterialAsync(langImageMaterialDatas[i].SourceImage);
                    }
                    // The layout is set at once, while the material load may still be pending.
                    var rect = langImageMaterialDatas[i].SourceImage.GetComponent<RectTransform>();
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
