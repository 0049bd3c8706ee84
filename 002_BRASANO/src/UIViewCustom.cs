/*
 * Plays show, hide and loop tweens on a RectTransform, either its own or an assigned target, and
 * tracks the view's visibility state. In and Out first make the object visible, stop the loop and
 * any running coroutine, and pause the opposite tween. They then restart their own tween from its
 * start value and start a coroutine through UIPerformanceManager that times the behavior's start
 * and finish callbacks and sound effects by real time. When the show coroutine completes, it
 * notifies the observer, sets Visible and starts the loop. The hide coroutine notifies the
 * observer, optionally deactivates the object and sets NotVisible.
 */
using System.Collections;
using Doozy.Engine.UI;
using Doozy.Engine.UI.Animation;
using UIFramework;
using UnityEngine;

[ExecuteAlways]
[AddComponentMenu("UIFramework/UI/UIViewCustom")]
[RequireComponent(typeof(CanvasGroup))]
public class UIViewCustom : MonoBehaviour
{
    #region Constants

    /// <summary>
    /// Keys for the coroutines started in In and Out. ClearCoroutine stops every coroutine of this
    /// GameObject through UIPerformanceManager, not just the one with a given key.
    /// </summary>
    public const string COROUTINE_IN = "UIView_In";
    public const string COROUTINE_OUT = "UIView_Out";

    #endregion

    public UIViewBehavior ShowBehavior = new UIViewBehavior(Doozy.Engine.UI.Animation.AnimationType.Show, true);
    public UIViewBehavior HideBehavior = new UIViewBehavior(Doozy.Engine.UI.Animation.AnimationType.Hide, true);
    public UIViewBehavior LoopBehavior = new UIViewBehavior(Doozy.Engine.UI.Animation.AnimationType.Loop, true);

    /// <summary>
    /// When true, OnEnable runs OnEnableBehavior through ActiveByBehaviorType; when false, OnEnable
    /// only resumes a loop that was active before.
    /// </summary>
    public bool OnEnableActiveBehavior = false;
    public UIViewCustomBehaviorType OnEnableBehavior = UIViewCustomBehaviorType.DoNothing;
    
    public bool UseTargetRectTransform = false;

    public RectTransform TargetRectTransform;

    public bool DisableGameObjectWhenOutFinish = false;
    public bool StopAnimationOnDisable = true;

    private VisibilityState _visibilityState;
    private CanvasGroup _canvasGroup;
    private RectTransform _rectTransform;

    private CanvasGroup _targetCanvasGroup;
    private RectTransform _targetRectTransform;

    private TweenAnimationGroup _inTween;
    private TweenAnimationGroup _outTween;
    private TweenAnimationGroup _loopTween;

    private IUIViewCustomObserver _observer;
    /// <summary>
    /// Set by StartLoopAnimation and cleared only by StopLoopAnimation. StopAllAnimation leaves it
    /// untouched, so a view disabled mid-loop resumes its loop on the next OnEnable.
    /// </summary>
    private bool _loopActive;
    public bool LoopActive => _loopActive;

    public bool IsPlaying => InIsPlaying || OutIsPlaying || LoopIsPlaying;
    public bool IsPlayeingIgnoreLooping => InIsPlaying || OutIsPlaying;
    /// <summary>
    /// These read the tween groups created in Awake, which exist only in play mode, so they need
    /// Awake to have run.
    /// </summary>
    public bool InIsPlaying => _inTween.IsPlaying;
    public bool OutIsPlaying => _outTween.IsPlaying;
    public bool LoopIsPlaying => _loopTween.IsPlaying;

    public VisibilityState Visibility {
        get => _visibilityState;
        set => _visibilityState = value;
    }

    /// <summary>
    /// With UseTargetRectTransform set but no target, this falls back to this object's CanvasGroup.
    /// With a target, the target's CanvasGroup is read on each access and the cache is replaced
    /// when it differs.
    /// </summary>
    public CanvasGroup CanvasGroup {
        get {
            if (UseTargetRectTransform) {
                if (TargetRectTransform == null) {
                    _targetCanvasGroup = GetComponent<CanvasGroup>();
                    return _targetCanvasGroup;
                }
                
                if (_targetCanvasGroup != TargetRectTransform.GetComponent<CanvasGroup>()) {
                    _targetCanvasGroup = TargetRectTransform.GetComponent<CanvasGroup>();
                }
                return _targetCanvasGroup;
            }
            
            if (_canvasGroup == null) {
                _canvasGroup = GetComponent<CanvasGroup>();
            }
            return _canvasGroup;
        }
    }
    
    public RectTransform RectTransform {
        get {
            if (UseTargetRectTransform) {
                if (TargetRectTransform == null) {
                    _targetRectTransform = GetComponent<RectTransform>();
                    return _targetRectTransform;
                }
                
                // The cache is refreshed whenever TargetRectTransform is reassigned; without the
                // flag, this object's RectTransform is cached once.
                if (_targetRectTransform != TargetRectTransform) {
                    _targetRectTransform = TargetRectTransform.GetComponent<RectTransform>();
                }
                return _targetRectTransform;
            }
            
            if (_rectTransform == null) {
                _rectTransform = GetComponent<RectTransform>();
            }
            return _rectTransform;
        }
    }

    private void Awake()
    {
        // Tweens are built only in play mode, since ExecuteAlways also runs Awake in the editor.
        // They are bound to whatever RectTransform resolves at this moment.
        if (Application.isPlaying) {
            CreateAnimation();
        }
    }

    private void OnEnable()
    {
        //不要在editor設置狀態 , 在editor和執行時可能會不同調 , 使用這個監測避免這個情況
        if(Application.isPlaying) {
            if (OnEnableActiveBehavior) {
                ActiveByBehaviorType(OnEnableBehavior);
            }
            else {
                // Without an enable behavior, a loop that was running when the object was disabled
                // restarts here.
                if (_loopActive) {
                    StartLoopAnimation();
                }
            }
        }
    }

    private void OnDisable()
    {
        if(Application.isPlaying && StopAnimationOnDisable) {
            StopAllAnimation();
        }
    }

    private void OnDestroy()
    {
        // Coroutines are stopped in edit mode too, but the tween groups are released only in play
        // mode, where they were created.
        UIPerformanceManager.StopAllCoroutine(gameObject);

        if (Application.isPlaying) {
            _inTween?.Release();
            _outTween?.Release();
            _loopTween?.Release();
        }
    }

    private void CreateAnimation()
    {
        _inTween = new TweenAnimationGroup(RectTransform, ShowBehavior.Animation);
        _outTween = new TweenAnimationGroup(RectTransform, HideBehavior.Animation);
        _loopTween = new TweenAnimationGroup(RectTransform, LoopBehavior.Animation);
    }

    private void ClearCoroutine()
    {
        UIPerformanceManager.StopAllCoroutine(gameObject);
    }

    private IEnumerator InEnumerator()
    {
        //Visibility
        Visibility = VisibilityState.Showing;

        // Timing uses real time, so Time.timeScale does not slow it. With a 0.2 s start delay and
        // a 0.5 s total duration, OnStart and its sound fire on the first frame past 0.2 s. The
        // loop ends on the first frame past 0.5 s, where the finish callbacks run.
        float startTime = Time.realtimeSinceStartup;
        float endTime = ShowBehavior.Animation.TotalDurationCustom;
        float timeDelta = startTime - Time.realtimeSinceStartup;

        float startDelay = ShowBehavior.Animation.StartDelayCustom;

        bool haveHandle = false;

        while (timeDelta <= endTime) {
            timeDelta = Time.realtimeSinceStartup - startTime;

            // haveHandle keeps OnStart to a single call. If the start delay is longer than the
            // total duration, the loop can end before it fires, and only the finish callbacks run.
            if (!haveHandle && timeDelta > startDelay) {
                if (ShowBehavior.OnStartHasSFX)
                {
                    AudioFramework.AudioSystem.PlaySFX(ShowBehavior.OnStartSFXPlaySettting);
                }
                ShowBehavior.OnStart.Invoke(gameObject, true, true, true, true, true, true);

                haveHandle = true;
            }
            
            yield return null;
        }

        {
            //On Finish
            if (ShowBehavior.OnFinishHasSFX)
            {
                AudioFramework.AudioSystem.PlaySFX(ShowBehavior.OnFinishSFXPlaySettting);
            }
            ShowBehavior.OnFinished.Invoke(gameObject, true, true, true, true, true, true);

        }

        // The observer hears of the finished show before Visibility becomes Visible and before the
        // loop starts.
        if (_observer != null) {
            _observer.OnViewIn();
        }
            
        //Visibility
        Visibility = VisibilityState.Visible;
            
        //Start Loop Animation after show animation is finished
        StartLoopAnimation();
    }

    private IEnumerator OutEnumerator()
    {
        //Current Visibility
        Visibility = VisibilityState.Hiding;

        float startTime = Time.realtimeSinceStartup;
        float endTime = HideBehavior.Animation.TotalDurationCustom;
        float timeDelta = startTime - Time.realtimeSinceStartup;

        float startDelay = HideBehavior.Animation.StartDelayCustom;

        bool haveHandle = false;

        while (timeDelta <= endTime) {
            timeDelta = Time.realtimeSinceStartup - startTime;

            if (!haveHandle && timeDelta > startDelay) {
                if (HideBehavior.OnStartHasSFX)
                {
                    AudioFramework.AudioSystem.PlaySFX(HideBehavior.OnStartSFXPlaySettting);
                }
                HideBehavior.OnStart.Invoke(gameObject, true, true, true, true, true, true);

                haveHandle = true;
            }
            
            yield return null;
        }

        {
            //On Finish
            if (HideBehavior.OnFinishHasSFX)
            {
                AudioFramework.AudioSystem.PlaySFX(HideBehavior.OnFinishSFXPlaySettting);
            }
            HideBehavior.OnFinished.Invoke(gameObject, true, true, true, true, true, true);

        }

        if (_observer != null) {
            _observer.OnViewOut();
        }

        if (DisableGameObjectWhenOutFinish)
        {
            // Deactivating here triggers OnDisable, which pauses all tweens and clears coroutines
            // when StopAnimationOnDisable is set.
            SetVisible(false);
        }

        //Visibility
        Visibility = VisibilityState.NotVisible;
    }

    private void SetVisible(bool visible)
    {
        // With a target, both the target's GameObject and this one are toggled.
        if (UseTargetRectTransform) {
            RectTransform.gameObject.SetActive(visible);
        }

        gameObject.SetActive(visible);
    }
    
    #region Public Methods
    public void In()
    {
        // The object must be active before anything plays. Stopping the loop and any running
        // coroutine first keeps an earlier In or Out from firing its callbacks or setting
        // Visibility later.
        SetVisible(true);
            
        StopLoopAnimation();
        ClearCoroutine();

        _outTween.Pause();

        // The tween is rebuilt and snapped to its start value, so every In plays from the
        // beginning rather than from where a previous one stopped.
        _inTween.RecreateTween();
        _inTween.ToFromValue();
        _inTween.Play();
        UIPerformanceManager.StartCoroutine(gameObject, COROUTINE_IN, InEnumerator());
    }
    public void Out()
    {
        // Even a hidden view is activated so the hide animation can be seen; the in tween is
        // paused so the two do not run together.
        SetVisible(true);
           
        StopLoopAnimation();
        ClearCoroutine();
        
        _inTween.Pause();

        _outTween.RecreateTween();
        _outTween.ToFromValue();
        _outTween.Play();
        UIPerformanceManager.StartCoroutine(gameObject, COROUTINE_OUT, OutEnumerator());
    }
    public void Toggle()
    {
        // A hide in progress is interrupted by In, and a show in progress by Out.
        if (Visibility == VisibilityState.NotVisible || Visibility == VisibilityState.Hiding) {
            In();
            return;
        }
            
        if (Visibility == VisibilityState.Visible || Visibility == VisibilityState.Showing) {
            Out();
        }
    }

    public void StartLoopAnimation()
    {
        //Don't active loop animation if behaivor settings is not enabled
        if (!LoopBehavior.Animation.EnabledCustom)
        {
            return;
        }
        
        // Every started loop activates the view and fires the loop OnStart callbacks once. The
        // tween is snapped to its start value before it is rebuilt and played.
        SetVisible(true);
             
        {
            if (LoopBehavior.OnStartHasSFX)
            {
                AudioFramework.AudioSystem.PlaySFX(LoopBehavior.OnStartSFXPlaySettting);
            }
            LoopBehavior.OnStart.Invoke(gameObject, true, true, true, true, true, true);
        }

        _loopTween.ToFromValue();
        _loopTween.RecreateTween();
        _loopTween.Play();

        _loopActive = true;
    }
    public void StopLoopAnimation()
    {
        // This also activates the view, and it builds all three tween groups if the loop group is
        // still missing.
        SetVisible(true);

        if (_loopTween == null) {
            CreateAnimation();
        }

        _loopTween.Pause();

        _loopActive = false;
    }

    /// <summary>
    /// 跳過動畫直接在In的起始狀態
    /// </summary>
    public void ToInFrom()
    {
        // Unlike In, no coroutine runs here, so no OnStart or OnFinished callbacks, sound effects
        // or observer calls fire; the same holds for the three methods below.
        SetVisible(true);

        StopAllAnimation();
      
        if (_inTween != null) {
            _inTween.ToFromValue();
        }

        Visibility = VisibilityState.Showing;
    }

    /// <summary>
    /// 跳過動畫直接在In的結束狀態
    /// </summary>
    public void ToInTo()
    {
        SetVisible(true);

        StopAllAnimation();
        
        if (_inTween != null) {
            _inTween.ToToValue();
        }

        Visibility = VisibilityState.Visible;
    }

    /// <summary>
    /// 跳過動畫直接在Out的起始狀態
    /// </summary>
    public void ToOutFrom()
    {
        SetVisible(true);

        StopAllAnimation();

        _outTween.ToFromValue();

        Visibility = VisibilityState.Hiding;
    }

    /// <summary>
    /// 跳過動畫直接在Out的結束狀態
    /// </summary>
    public void ToOutTo()
    {
        SetVisible(true);

        StopAllAnimation();

        _outTween.ToToValue();

        Visibility = VisibilityState.NotVisible;
    }

    public void ActiveByBehaviorType(UIViewCustomBehaviorType behaviorType)
    {
        switch (behaviorType) {
            // DoNothing returns without touching visibility or animations; unknown values fall
            // through to default and do nothing as well.
            case UIViewCustomBehaviorType.DoNothing: {
                return;
            }
            case UIViewCustomBehaviorType.In: {
                In();
                break;
            }
            case UIViewCustomBehaviorType.Out: {
                Out();
                break;
            }
            case UIViewCustomBehaviorType.Loop: {
                StartLoopAnimation();
                break;
            }
            case UIViewCustomBehaviorType.ToInFrom: {
                ToInFrom();
                break;
            }
            case UIViewCustomBehaviorType.ToInTo: {
                ToInTo();
                break;
            }
            case UIViewCustomBehaviorType.ToOutFrom: {
                ToOutFrom();
                break;
            }
            case UIViewCustomBehaviorType.ToOutTo: {
                ToOutTo();
                break;
            }
            default:
                break;
        }
    }

    public void StopAllAnimation()
    {
        // Tweens are paused, not reset, and Visibility keeps its value, so the view stays wherever
        // the animation stopped.
        _inTween?.Pause();
        _outTween?.Pause();
        _loopTween?.Pause();

        ClearCoroutine();
    }

    public void RegisterAnimationObserver(IUIViewCustomObserver observer)
    {
        // Holds a single observer; registering another replaces the previous one.
        _observer = observer;
    }
    #endregion
}
