/*
 * Extends Unity's Toggle so each on/off change restyles the control: listed texts switch color,
 * images switch sprite, and two object lists swap which one is active. Awake hooks Select to
 * onValueChanged and applies the starting state, so any isOn change that notifies, including the
 * one in the click handler, runs the restyle. Pressing scales Target with a DOTween tween and
 * releasing tweens it back. A left click flips isOn and plays the configured sound only when the
 * value really changed.
 */
using System.Collections.Generic;
using AudioFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[AddComponentMenu("UIFramework/UI/UJToggle")]
public class UJToggle : Toggle
{
    [System.Serializable]
    public class TextSetting
    {
        public Text sourceText;

        [Header("原本的文字顏色")]
        public Color normalColor;

        [Header("選取中的文字顏色")]
        public Color selectedColor;
    }

    [System.Serializable]
    public class ImageSetting
    {
        public Image sourceImg;

        [Header("原本的圖片")]
        public Sprite normalSprite;

        [Header("選取中的圖片")]
        public Sprite selectedSprite;
    }

    [System.Serializable]
    public class GameObjectSetting
    {
        [Header("一般狀態要開啟的 GameObject")]
        public GameObject normalObj;

        [Header("選取中要開啟的 GameObject")]
        public GameObject selectedObj;
    }

    /// <summary>
    /// Each entry's sourceText is used without a null check, so every entry needs one; image and
    /// object entries that are null are skipped.
    /// </summary>
    public List<TextSetting> TextSettings = new List<TextSetting>();

    public List<ImageSetting> ImageSettings = new List<ImageSetting>();

    [Header("一般狀態要開啟的 GameObject")]
    public List<GameObject> GameObjNormalSettings = new List<GameObject>();

    [Header("選取中要開啟的 GameObject")]
    public List<GameObject> GameObjSelectSettings = new List<GameObject>();

    [Header("點擊時 SFX")]
    public AudioClipPlaySetting OnClickSFX = new AudioClipPlaySetting();

    public RectTransform Target;
    public bool HaveScale = true;
    public Vector3 Scale = new Vector3(0.95f, 0.95f, 0.95f);
    public float Duration = 0.2f;
    /// <summary>
    /// Never reassigned, so releasing always tweens Target back to unit scale, not to whatever
    /// scale it had before the press.
    /// </summary>
    private Vector3 _scale_pre = Vector3.one;

    private Text _buttonText;
    public Text ToggleText
    {
        get
        {
            if (_buttonText == null)
            {
                // On first access, finds the first Text among the children, including inactive
                // ones, and caches it.
                _buttonText = gameObject.GetComponentInChildren<Text>(true);
            }
            return _buttonText;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        onValueChanged.AddListener(Select);
        Select(isOn);
    }

    public void SetToggleAppearance(bool select)
    {
        // Setting isOn without notify skips onValueChanged, so Select is called by hand to keep
        // the visuals matching without firing other listeners.
        SetIsOnWithoutNotify(select);
        Select(select);
    }

    public void Select(bool select)
    {
        if (select)
        {
            OnSelect();
        }
        else
        {
            OnDeselect();
        }
    }

    public void OnDeselect()
    {
        SetNormal();
        
    }

    public void OnSelect()
    {
        SetSelected();
    }

    /// <summary>
    /// Not tied to isOn: calling this or SetSelected directly restyles the toggle without changing
    /// its value.
    /// </summary>
    public void SetNormal()
    {
        for (int i = 0; i < TextSettings.Count ; i++)
        {
            TextSettings[i].sourceText.color = TextSettings[i].normalColor;
        }

        for (int i = 0; i < ImageSettings.Count ; i++)
        {
            if (ImageSettings[i].sourceImg != null)
            {
                ImageSettings[i].sourceImg.sprite = ImageSettings[i].normalSprite;
            }
        }

        for (int i = 0; i < GameObjNormalSettings.Count ; i++)
        {
            if (GameObjNormalSettings[i] != null)
            {
                GameObjNormalSettings[i].SetActive(true);
            }
        }

        for (int i = 0; i < GameObjSelectSettings.Count ; i++)
        {
            if (GameObjSelectSettings[i] != null)
            {
                GameObjSelectSettings[i].SetActive(false);
            }
        }
    }

    public void SetSelected()
    {
        for (int i = 0; i < TextSettings.Count ; i++)
        {
            TextSettings[i].sourceText.color = TextSettings[i].selectedColor;
        }

        for (int i = 0; i < ImageSettings.Count ; i++)
        {
            if (ImageSettings[i].sourceImg != null)
            {
               ImageSettings[i].sourceImg.sprite = ImageSettings[i].selectedSprite;
            }
        }

        for (int i = 0; i < GameObjNormalSettings.Count ; i++)
        {
            if (GameObjNormalSettings[i] != null)
            {
                GameObjNormalSettings[i].SetActive(false);
            }
        }

        for (int i = 0; i < GameObjSelectSettings.Count ; i++)
        {
            if (GameObjSelectSettings[i] != null)
            {
                GameObjSelectSettings[i].SetActive(true);
            }
        }
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        if (HaveScale && Target != null)
        {
            Target.DOScale(Scale , Duration);
        }
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (HaveScale && Target != null)
        {
            Target.DOScale(_scale_pre , Duration);
        }
    }

    /// <summary>
    /// Replaces the base click handling instead of extending it. Only left clicks on an active,
    /// interactable toggle count, and assigning isOn here raises onValueChanged, which drives
    /// Select.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        if (!IsActive() || !IsInteractable())
            return;

        var prev = isOn;
        isOn = !isOn;

        // If the setter left isOn unchanged, the click had no effect and no sound plays.
        if (prev == isOn)
            return;

        if (OnClickSFX.HasAudio(AudioClipType.SFXActive))
        {
            AudioSystem.PlaySFXActive(OnClickSFX , isOn);
        }
    }

    public void ResetIsOn(bool resetOn)
    {
        //切換 IsOn 狀況，但不去觸發 ButtonClick 函式
        //第一次切換要先強制轉換
        if (isOn == resetOn)
        {
            // Example: isOn is true and resetOn is true, so it is first set false, then true.
            // Listeners see both changes and Select ends on the selected look, while no sound
            // plays because that only happens in OnPointerClick.
            isOn = !resetOn;
        }

        isOn = resetOn;
    }
}
