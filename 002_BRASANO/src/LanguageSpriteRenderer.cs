/*
 * Swaps sprites on SpriteRenderers per language. LanguageSpriteRendererData pairs a source
 * renderer with a default sprite reference and per-language overrides, each a
 * Utility.SpriteObjectField holding a path and guid. Each time the component is enabled, it
 * asynchronously loads, for every valid entry, either the override for FormSystem.Type or the
 * default. Loads are tracked by a SimpleIconRecorder created in Awake.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
[System.Serializable]
public class LanguageSpriteRendererSetting
{
    public Main_TableDefine.LanguageType LangType;
    public Utility.SpriteObjectField LangSprite;

    public LanguageSpriteRendererSetting(Main_TableDefine.LanguageType type)
    {
        LangType = type;
        LangSprite = new Utility.SpriteObjectField();
    }

    public void Clear()
    {
        LangSprite.SetObjInfo(null, null);
      }  public void Reset(string path, string guids)
    {
        // Points the override at a new path and guid; Clear sets both to null, which makes
        // SwitchToLanguage fall back to the default sprite.
        LangSprite.SetObjInfo(path, guids);
    }
}
[System.Serializable]
public class LanguageSpriteRendererData
{
    public SpriteRenderer SourceRenderer;
    public Utility.SpriteObjectField DefaultLangRenderer = new Utility.SpriteObjectField();
    public List<LanguageSpriteRendererSetting> LanguageRendererSettings = new List<LanguageSpriteRendererSetting>();
    public Main_TableDefine.LanguageType LangType;
    public bool IsInValid;

    public LanguageSpriteRendererData(SpriteRenderer renderer, string path, string guid)
    {
        SourceRenderer = renderer;
        DefaultLangRenderer.SetObjInfo(path, guid);
        IsInValid = false;
    }
    public LanguageSpriteRendererSetting GetRendererData(Main_TableDefine.LanguageType type)
    {
        // Returns the first override for the language, or null when none exists.
        return LanguageRendererSettings.Find(t => t.LangType == type);
    }
}
public class LanguageSpriteRenderer : MonoBehaviour
{
    public List<LanguageSpriteRendererData> LangRendererDatas = new List<LanguageSpriteRendererData>();

    private SimpleIconRecorder ImageTextRecorder;
    public LanguageSpriteRendererData GetRendererData(SpriteRenderer renderer)
    {
        foreach (var data in LangRendererDatas)
        {
            if (data.IsInValid) continue;
            if (data.SourceRenderer == renderer)
            {
                return data;
            }
        }
        return null;
    }
    public List<SpriteRenderer> RendererList
    {
        get
        {
            List<SpriteRenderer> tempList = new List<SpriteRenderer>();
            foreach (var VARIABLE in LangRendererDatas)
            {
                if (VARIABLE.IsInValid == false)
                {
                    tempList.Add(VARIABLE.SourceRenderer);
                }
            }

            // Built fresh on each read from the renderers of valid entries only, with repeats
            // removed since several entries may share a renderer.
            return tempList.Distinct().ToList();
        }
    }
    void Awake()
    {
        // Created before OnEnable runs, so every load is recorded under this object and can be
        // released together.
        ImageTextRecorder = new SimpleIconRecorder(gameObject.name, gameObject);
    }

    void OnEnable()
    {
        SwitchToLanguage(FormSystem.Type);
    }

    /// <summary>
    /// Releases the loaded sprites; OnEnable loads them again on re-enable.
    /// </summary>
    void OnDisable()
    {
        ImageTextLoaderAdapt.Release(ImageTextRecorder);
    }

    void SwitchToLanguage(Main_TableDefine.LanguageType langType)
    {
        for (int i = 0; i < LangRendererDatas.Count; i++)
        {
            var data = LangRendererDatas[i];
            if (LangRendererDatas[i].IsInValid) continue;
            if (data.SourceRenderer == null)
            {
                CommonUtility.Debug.LogError("Source renderer Is Null:"+data.DefaultLangRenderer.Path);
                continue;
            }
            var setting = data.GetRendererData(langType);
            // An override with an empty path falls back to the default sprite, while a language
            // with no override entry loads nothing and the renderer keeps its current sprite.
            if (setting != null)
            {
                if (string.IsNullOrEmpty(setting.LangSprite.Path))
                    data.DefaultLangRenderer.LoadSpriteAsync(data.SourceRenderer, ImageTextRecorder);
                  else
                     setting.LangSprite.LoadSpriteAsync(data.SourceRenderer, ImageTextRecorder);

            }
        }
    }
}
