/*
 * Drives the intro story animation as a chain of UIPerformance clips and shows only the subtitle
 * object for the current language. InitByEntry registers this object as the performance observer,
 * hooks the skip button and sets subtitles; PlayAnimation points touch effects at this camera and
 * starts the play clip. When the play clip ends, or when the skip path's fade-in-black ends, the
 * stop and fade-out-black clips run; when fade-out-black ends, the end clip plays and the
 * touch-effect camera is restored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UIFramework;
using BRASANO.Game;

public class IntroStroyAnimationController : MonoBehaviour, IGameEntryComponent, IUIPerformanceActionObserver
{
    private const string UIP_PLAY_INTRO_STROY_ANIMATION_CLIP_NAME = "Play_IntroStroyAni";
    private const string UIP_STOP_INTRO_STROY_ANIMATION_CLIP_NAME = "Stop_IntroStroyAni";
    private const string UIP_FADE_IN_BLACK_CLIP_NAME = "FadeIn_Black";
    private const string UIP_FADE_OUT_BLACK_CLIP_NAME = "FadeOut_Black";
    private const string UIP_FADE_OUT_END_CLIP_NAME = "FadeOut_End";

    [Serializable]
    public class LanguageSubTitle
    {
        public Main_TableDefine.LanguageType Language;
        public GameObject SubTitleObj;
    }

    [SerializeField]
    private UIPerformance _performance;

    [SerializeField]
    private UIButtonCustom _skipButton;

    [SerializeField]
    private Camera _camera;

    [SerializeField]
    private List<LanguageSubTitle> _languageSubTitles = new List<LanguageSubTitle>();


    public void InitByEntry(GameBaseEntry entry)
    {
        _performance.RegisterPerformanceActionReceiver(this);
        _skipButton.onClick.AddListener(SkipAnimation);
        InitAnimationLanguageSubTitle();
    }
    
    public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
    {
        // There is nothing to tear down, so the callback is invoked at once and the entry can
        // continue.
        callback?.Invoke(this);
    }

    public void PlayAnimation()
    {
        UISystem.SetTouchEffectRootCamera(_camera);
        _performance.Play(UIP_PLAY_INTRO_STROY_ANIMATION_CLIP_NAME, false, true);
    }

    private void SkipAnimation()
    {
        // Repeated skips are ignored while the fade-in-black is already running, so it is not
        // restarted.
        if(_performance.IsPlaying(UIP_FADE_IN_BLACK_CLIP_NAME)) return;
        _performance.StopAllClip();
        _performance.Play(UIP_FADE_IN_BLACK_CLIP_NAME, false, true);
    }

    private void InitAnimationLanguageSubTitle()
    {
        // With no entries configured, every subtitle object keeps its prefab state.
        if(_languageSubTitles.Count <= 0)
        {
            CommonUtility.Debug.LogError("IntroStroyAnimationController InitAnimationLanguageSubTitle Error, _languageSubTitles is empty");
            return;
        }

        Main_TableDefine.LanguageType currentLanguage = FormSystem.Type;
        for(int i = 0; i < _languageSubTitles.Count; ++i)
        {
            LanguageSubTitle languageSubTitle = _languageSubTitles[i];
            if(languageSubTitle.SubTitleObj == null)
            {
                CommonUtility.Debug.LogError("IntroStroyAnimationController InitAnimationLanguageSubTitle Error, SubTitleObj is null, Language : " + languageSubTitle.Language.ToString());
                continue;
            }
            // Entries for other languages than FormSystem.Type are hidden; if several entries
            // share the current language, all of them are shown.
            languageSubTitle.SubTitleObj.SetActive(languageSubTitle.Language == currentLanguage);
        }
    }
    #region IUIPerformanceActionObserver
    void IUIPerformanceActionObserver.PerformanaceClipStart(string performanceClipName)
    {
    }

    void IUIPerformanceActionObserver.PerformanaceClipEnd(string performanceClipName)
    {
        // The natural end of the story clip and the skip path converge on the same stop plus
        // fade-out pair.
        if(performanceClipName == UIP_PLAY_INTRO_STROY_ANIMATION_CLIP_NAME)
        {
            _performance.Play(UIP_STOP_INTRO_STROY_ANIMATION_CLIP_NAME, false, true);
            _performance.Play(UIP_FADE_OUT_BLACK_CLIP_NAME, false, true);
        }
        else if(performanceClipName == UIP_FADE_IN_BLACK_CLIP_NAME)
        {
            _performance.Play(UIP_STOP_INTRO_STROY_ANIMATION_CLIP_NAME, false, true);
            _performance.Play(UIP_FADE_OUT_BLACK_CLIP_NAME, false, true);
        }
        else if(performanceClipName == UIP_FADE_OUT_BLACK_CLIP_NAME)
        {
            // Restoring the touch-effect camera here undoes the switch made in PlayAnimation.
            _performance.Play(UIP_FADE_OUT_END_CLIP_NAME, false, true);
            UISystem.RestoreTouchEffectRootCamera();
        }
    }

    void IUIPerformanceActionObserver.OnUIViewIn()
    {

    }

    void IUIPerformanceActionObserver.OnUIViewOut()
    {

    }

    #endregion IUIPerformanceActionObserver
}
