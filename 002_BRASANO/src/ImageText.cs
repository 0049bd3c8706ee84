/*
 * Per-language sprite and layout overrides for an image component. LangImageData holds one
 * language's sprite reference and, when OverrideSetting is on, a RectTransform snapshot to
 * reapply. ImageText, an ImageAdvanced, creates its recorder in Awake and loads the ZhCn entry in
 * Start. It remembers the last language applied, so that OnEnable can reload it after OnDisable
 * has released what the recorder tracked.
 */
using UnityEngine;
using System.Collections.Generic;
using static Main_TableDefine;
using CommonUtility;
using System;
using DG.Tweening;

[System.Serializable]
public class LangImageData
{
    public LanguageType LangType;
    public Utility.SpriteObjectField LangImage;
    public bool OverrideSetting;
    public Vector3 AnchorPos3D = Vector3.zero;
    public Vector2 AnchorMin = Vector2.zero;
    public Vector2 AnchorMax = Vector2.zero;
    public Vector2 Pivot = Vector2.zero;
    public Vector3 LocalScale = Vector3.zero;
    public Vector3 LocalRot = Vector3.zero;

    /// <summary>
    /// Capturing the current rect makes the override reproduce the present layout. OverrideSetting
    /// starts false, so the layout is not applied until it is turned on.
    /// </summary>
    public LangImageData(LanguageType type, RectTransform trans)
    {
        LangType = type;
        LangImage = new Utility.SpriteObjectField();
        OverrideSetting = false;
        SaveRect(trans);
    }

    public void SaveRect(RectTransform trans)
    {
        AnchorPos3D = trans.anchoredPosition3D;
        AnchorMin = trans.anchorMin;
        AnchorMax = trans.anchorMax;
        Pivot = trans.pivot;
        LocalScale = trans.localScale;
        // Rotation is kept as Euler angles and rebuilt with Quaternion.Euler when the override is
        // applied.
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

  [AddComponentMenu("UIFramework/UI/ImageText")]
    public class ImageText : ImageAdvanced
    {

    [HideInInspector]
        [SerializeField]
        public Utility.SpriteObjectField DefaultLangImage = new Utility.SpriteObjectField(); 

        public List<LangImageData> LangImageData = new List<LangImageData>();
        SimpleIconRecorder ImageTextRecorder;
        /// <summary>
        /// Stays null until SetToLanguage finds an entry; OnEnable reloads only when it has a
        /// value.
        /// </summary>
        LanguageType? m_LoadedLang;
        protected override void Awake()
    {
            ImageTextRecorder = new SimpleIconRecorder(gameObject.name, gameObject);
        }
        protected override void Start()
    {
            // Start runs after the first OnEnable, when no language is recorded yet, so the first
            // load happens here.
            SetToLanguage(LanguageType.ZhCn);
        }

    public LangImageData GetImageData(LanguageType type)
    {
        return this.LangImageData.Find(t=>t.LangType == type);
    }

    /// <summary>
    /// 编辑器状态下更新图片
    /// </summary>
    public void ReSetDefaultLangImage()
    {

    }

    public void SetToLanguage(LanguageType langType)
    {
            var data = GetImageData(langType);
            // With no entry for the language, the sprite, layout and remembered language are all
            // left as they were.
            if (data == null)
                return;
            m_LoadedLang = langType;

            // The sprite load is asynchronous, so the layout override below takes effect before
            // the new sprite arrives.
            data.LangImage.LoadSpriteAsync(this, ImageTextRecorder);
            if(data.OverrideSetting)
            {
                var rect = GetComponent<RectTransform>();
                rect.anchoredPosition3D = data.AnchorPos3D;
                rect.anchorMin = data.AnchorMin;
                rect.anchorMax = data.AnchorMax;
                rect.pivot = data.Pivot;
                rect.localScale = data.LocalScale;
                rect.localRotation = Quaternion.Euler(data.LocalRot);
            }
    }
    void LoadSpriteBack(Sprite tex)
    {
        sprite = tex;
    }

    /// <summary>
    /// Runs the base enable logic and reloads the sprite of the last language set.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        if (m_LoadedLang.HasValue)
            SetToLanguage(m_LoadedLang.Value);
    }
    protected override void OnDisable()
    {
        base.OnDisable();
            // Releases what was loaded through the recorder; re-enabling loads it again in
            // OnEnable.
            ImageTextLoaderAdapt.Release(ImageTextRecorder);
        }

    public void SaveNowLangSetting(LanguageText lang)
    {
    }
}
