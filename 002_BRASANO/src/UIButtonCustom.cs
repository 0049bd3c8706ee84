using System.Collections;
using AudioFramework;
using Doozy.Engine;
using Doozy.Engine.UI;
using Doozy.Engine.UI.Animation;
using Doozy.Engine.UI.Base;
using UIFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[DisallowMultipleComponent]
[AddComponentMenu("UIFramework/UI/UIButtonCustom")]
[RequireComponent(typeof(RectTransform))]
[DefaultExecutionOrder(-100)]
[RequireComponent(typeof(EmptyGraphic))]

public class UIButtonCustom : UIComponentBase<UIButtonCustom>, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
    #region Constants

    //默认ScaleBy大小
    private readonly float DEFAULE_SCALE_DURATION = 0.2f;

    /// <summary>
    /// Added to the start scale on press. With a start scale of 1, the press animates x and y to
    /// 0.8 over DEFAULE_SCALE_DURATION, and z is left alone.
    /// </summary>
    private readonly Vector3 DEFAULE_ONPOINTER_DOWN_SCALE_BY = new Vector3(-0.2f, -0.2f, 0f);
    /// <summary>
    /// Zero offset, so release animates back to the start scale.
    /// </summary>
    private readonly Vector3 DEFAULE_ONPOINTER_UP_SCALE_BY = new Vector3(0f, 0f, 0f);

    #endregion

    public bool UseTargetRectTransform; //是否UseTargetRectTransform
    public RectTransform targetRectTransform; //目标位置
    /// <summary>
    /// 按钮两次点击的最小间隔
    /// </summary>
    public float ClickInterval = 0.5f;

    #region Public Properties

    private Text _buttonText;
    private Image _buttonImage;

    private CanvasGroup m_canvasGroup;
    private CanvasGroup _targetCanvasGroup;
    public CanvasGroup CanvasGroup
    {
        get
        {
            if (this.UseTargetRectTransform)
            {
                // A null target falls back to this object's own CanvasGroup, the same as the
                // non-target path.
                if (this.targetRectTransform == null)
                {
                    if (this.m_canvasGroup != null)
                        return this.m_canvasGroup;
                    this.m_canvasGroup = this.GetComponent<CanvasGroup>();
                    if (this.m_canvasGroup != null)
                        return this.m_canvasGroup;
                    this.m_canvasGroup = this.gameObject.AddComponent<CanvasGroup>();
                    return this.m_canvasGroup;
                }

                // The target's CanvasGroup is not cached. It is looked up on every call and added
                // to the target if missing, so reading this property can add a component.
                this._targetCanvasGroup = this.targetRectTransform.GetComponent<CanvasGroup>();
                if (this._targetCanvasGroup == null)
                {
                    this._targetCanvasGroup = this.targetRectTransform.gameObject.AddComponent<CanvasGroup>();
                }

                return this._targetCanvasGroup;
            }

            if (this.m_canvasGroup != null)
                return this.m_canvasGroup;
            this.m_canvasGroup = this.GetComponent<CanvasGroup>();
            if (this.m_canvasGroup != null)
                return this.m_canvasGroup;
            this.m_canvasGroup = this.gameObject.AddComponent<CanvasGroup>();
            return this.m_canvasGroup;
        }
    }
    private string ButtonName
    {
        get { return gameObject.name; }
    }
    public RectTransform TargetRectTransform
    {
        get
        {
            // With the flag off or no target assigned, the button's own RectTransform is used, so
            // every reset and update below falls back to this object.
            if (this.UseTargetRectTransform)
            {
                if (this.targetRectTransform == null)
                {
                    return this.RectTransform;
                }

                return this.targetRectTransform;
            }

            return this.RectTransform;
        }
    }
    /// <summary>
    /// Exposes the OnClick behavior's UnityEvent for listeners added from code.
    /// </summary>
    public UnityEngine.Events.UnityEvent onClick { get { return OnClick.OnTrigger.Event; } }
    public Text ButtonText
    {
        get
        {
            if (_buttonText == null)
            {
                // Searches this object and its children, including inactive ones. The result is
                // cached only when found, so a missing Text is searched for again on every call.
                _buttonText = gameObject.GetComponentInChildren<Text>(true);
            }
            return _buttonText;
        }
    }

    public Image ButtonImage
    {
        get
        {
            // Unity's overloaded == is true once the object has been destroyed, so this returns
            // null instead of searching a destroyed object.
            if (gameObject == null)
            {
                return null;
            }

            if (_buttonImage == null)
            {
                // The first Image found in this object or its children, inactive ones included, is
                // cached only when found. SetGray greys this Image.
                _buttonImage = gameObject.GetComponentInChildren<Image>(true);
            }
            return _buttonImage;
        }
    }

    #endregion

    #region Behavior

    /// <summary>
    /// When the pointer and the button press, the button will scale down
    /// </summary>
    public UIButtonBehavior OnPointerDown = new UIButtonBehavior(UIButtonBehaviorType.OnPointerDown,
                                                                 true,
                                                                 false);

    /// <summary>
    /// When the pointer is pressed and released, the button will scale up over the default size
    /// </summary>
    public UIButtonBehavior OnPointerUp = new UIButtonBehavior(UIButtonBehaviorType.OnPointerUp,
                                                               true,
                                                               false);

    /// <summary>
    ///  Behavior that happens when the pointer clicks and releases
    /// </summary>
    public UIButtonBehavior OnClick = new UIButtonBehavior(UIButtonBehaviorType.OnClick,
                                                           true,
                                                           true);

    /// <summary>
    /// Determines if the button can be clicked/pressed
    /// </summary>
    public bool Interactable = true;

    public bool Active = true;

    #endregion

    #region Editor Methods

    /// <summary>All values that require to be reset should be assigned here. Called by the editor when add component or reset was called</summary>
    protected override void Reset()
    {
        base.Reset();
        // Called after base.Reset so these defaults win over whatever the base assigns.
        ResetToDufaultValue();
    }

    #endregion

    /// <summary>
    /// Stores the start values of the target transform
    /// </summary>
    public override void Awake()
    {
        // Start values are taken from TargetRectTransform as it is now.
        // DefaultExecutionOrder(-100) makes this run before Awake on scripts at the default order.
        // If UseTargetRectTransform or targetRectTransform changes afterwards, the stored values
        // belong to the old transform.
        UpdateStartValues();
    }

    /// <summary> Called every time the component is disabled </summary>
    public override void OnDisable()
    {
        base.OnDisable();
        //if an animation was in motion, stop it
        UIAnimator.StopAnimations(TargetRectTransform, AnimationType.Punch, true);
        // Stopping with the reset flag before ResetToStartValues keeps a half-finished press or
        // punch from leaving the button shrunk when it is shown again.
        UIAnimator.StopAnimations(TargetRectTransform, AnimationType.State, true);
        //reset values
        ResetToStartValues();
        // Clears any Ready = false left behind, so no behavior stays blocked after the button
        // comes back.
        ReadyAllBehaviors();
        EnableButton();
    }

    /// <summary>
    /// Executed when object of type MonoBehaviour is about to be destroyed
    /// </summary>
    public override void OnDestroy()
    {
    }

    #region Core

    /// <summary>
    /// All values that require to be reset should be assigned here. Called by the editor when add component or reset was called
    /// </summary>
    private void ResetToDufaultValue()
    {
        //OnPointerDown
        OnPointerDown.Enabled = true;
        OnPointerDown.ButtonAnimationType = ButtonAnimationType.State;
        OnPointerDown.StateAnimation.Scale.Enabled = true;

        OnPointerDown.StateAnimation.Scale.By = DEFAULE_ONPOINTER_DOWN_SCALE_BY;
        OnPointerDown.StateAnimation.Scale.Duration = DEFAULE_SCALE_DURATION;
        //OnPointerUp
        OnPointerUp.Enabled = true;
        OnPointerUp.ButtonAnimationType = ButtonAnimationType.State;
        OnPointerUp.StateAnimation.Scale.Enabled = true;
        
        OnPointerUp.StateAnimation.Scale.By = DEFAULE_ONPOINTER_UP_SCALE_BY;
        OnPointerUp.StateAnimation.Scale.Duration = DEFAULE_SCALE_DURATION;
        //Onclick
        OnClick.Enabled = true;
    }

    /// <summary> Called by the EventsManager when a OnPointerDown Unity event was received </summary>
    /// <param name="eventData"> Current event data </param>
    void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
    {
        TriggerButtonBehavior(OnPointerDown);
    }

    /// <summary> Called by the EventsManager when a OnPointerUp Unity event was received </summary>
    /// <param name="eventData"> Current event data </param>
    void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
    {
        TriggerButtonBehavior(OnPointerUp);
    }

    /// <summary> Called by the EventsManager when a OnClick Unity event was received </summary>
    /// <param name="eventData"> Current event data </param>
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        TriggerButtonBehavior(OnClick);
    }

    /// <summary> Makes the button interactable again by setting the UIButton's Interactable
    /// </summary>
    public void EnableButton()
    {
        Interactable = true;
    }

    #endregion

    #region Behavior Methods

    /// <summary>
    /// Starts Coroutine [ExecuteButtonBehaviorEnumerator] to handle the OnPointerDown events
    /// </summary>
    public void ExecutePointerDown()
    {
        if (OnPointerDown.Enabled == false)
            return;
        PrintBehaviorDebugMessage(OnPointerDown, "initiated");
        // The coroutine is registered under the behavior type name for this gameObject.
        UIPerformanceManager.StartCoroutine(gameObject, OnPointerDown.BehaviorType.ToString(), ExecuteButtonBehaviorEnumerator(OnPointerDown));
        PrintBehaviorDebugMessage(OnPointerDown, "executed");
    }

    /// <summary>
    /// Starts Coroutine [ExecuteButtonBehaviorEnumerator] to handle the OnPointerUp events
    /// </summary>
    public void ExecutePointerUp()
    {
        if (OnPointerUp.Enabled == false)
            return;
        PrintBehaviorDebugMessage(OnPointerUp, "initiated");
        UIPerformanceManager.StartCoroutine(gameObject, OnPointerUp.BehaviorType.ToString(), ExecuteButtonBehaviorEnumerator(OnPointerUp));
        PrintBehaviorDebugMessage(OnPointerUp, "executed");
    }

    /// <summary> Starts Coroutine [ExecuteButtonBehaviorEnumerator] to handle the OnClick events </summary>
    public void ExecuteClick()
    {
        PrintBehaviorDebugMessage(OnClick, "initiated");
        if(Interactable)
        {
            UIPerformanceManager.StartCoroutine(gameObject, OnClick.BehaviorType.ToString(), ExecuteButtonBehaviorEnumerator(OnClick));
            PrintBehaviorDebugMessage(OnClick, "executed");
        }
    }
    
    public void SetGray(bool isGray, bool canClick = true)
    {
        // The cast gives null for a plain Image, so only an ImageAdvanced turns grey. The enabled
        // state is still applied.
        ImageAdvanced imageAdvanced = ButtonImage as ImageAdvanced;
        if (imageAdvanced != null)
        {
            imageAdvanced.IsGray = isGray;
        }
        // Disabling the component runs OnDisable, which restores the start transform and sets
        // Interactable back to true. The EventSystem sends no pointer events to a disabled
        // Behaviour, so SetGray(x, false) blocks presses until it is enabled again.
        enabled = canClick;
    }

    #endregion

    #region InternalMethods

    private void PrintBehaviorDebugMessage(Doozy.Engine.UI.UIButtonBehavior behavior, string action)
    {
        if(DebugMode)
            CommonUtility.Debug.Log("("+ButtonName + ") " + "UIButtonCustom - " + behavior.BehaviorType + " - " + action);
    }

    /// <summary>
    /// 上次点击的时间
    /// </summary>
    private float _lastClickTime;

    /// <summary>
    /// Consolidates continual code for behavior triggers and executions
    /// </summary>
    /// <param name="behavior"> Triggered behavior </param>
    private void TriggerButtonBehavior(UIButtonBehavior behavior)
    {
        switch (behavior.BehaviorType)
        {
            #region OnClick
            case UIButtonBehaviorType.OnClick:
                // Every case rejects the event when the button is not interactable, UI
                // interactions are globally disabled, or the behavior is not Ready.
                if (!Interactable || UIInteractionsDisabled)
                    return;
                if (!behavior.Ready)
                    return;
                if (behavior.Enabled)
                    PrintBehaviorDebugMessage(OnClick, "triggered");
                ExecuteClick();
                break;
            #endregion

            #region OnPointerDown
            case UIButtonBehaviorType.OnPointerDown:
                if (!Interactable || UIInteractionsDisabled)
                    return;
                if (!behavior.Ready)
                    return;
                if (behavior.Enabled)
                    PrintBehaviorDebugMessage(OnPointerDown, "triggered");
                ExecutePointerDown();
                break;
            #endregion

            #region OnPointerUp
            case UIButtonBehaviorType.OnPointerUp:
                if (!Interactable || UIInteractionsDisabled)
                    return;
                if (!behavior.Ready)
                    return;
                if (behavior.Enabled)
                    PrintBehaviorDebugMessage(OnPointerUp, "triggered");
                ExecutePointerUp();
                break;
                #endregion
        }
    }

    /// <summary> Sets Ready = true for all Behaviors </summary>
    private void ReadyAllBehaviors()
    {
        OnPointerUp.Ready = true;
        OnPointerDown.Ready = true;
        OnClick.Ready = true;
    }
    
    /// <summary>
    /// Triggers button effect to any component that inherits from UIElement
    /// </summary>
    /// <param name="behavior"> Button behavior </param>
    /// <returns></returns>
    private IEnumerator ExecuteButtonBehaviorEnumerator(UIButtonBehavior behavior)
    {
        #region Click events Filtering
        if (behavior.BehaviorType == UIButtonBehaviorType.OnClick)
        {
            // Clicks closer together than ClickInterval in Time.unscaledTime are dropped without updating
            // the stamp, so only accepted clicks restart the window. With ClickInterval 0.5 and a
            // click accepted at 10.0, a click at 10.3 is dropped (0.3 < 0.5) and one at 10.6 is
            // accepted and becomes the new stamp.
            if (Time.unscaledTime - _lastClickTime < ClickInterval)
            {
                yield break;
            }
            _lastClickTime = Time.unscaledTime;
        }
        else
        {
            // Only pointer down and up check Enabled here. On the click path OnClick.Enabled only
            // gates the debug message, so a click is gated by Interactable, UIInteractionsDisabled
            // and the interval alone.
            if(!behavior.Enabled)
                yield break;
        }
        #endregion

        if (behavior.BehaviorType == UIButtonBehaviorType.OnClick ||
            behavior.BehaviorType == UIButtonBehaviorType.OnPointerDown ||
            behavior.BehaviorType == UIButtonBehaviorType.OnPointerUp)
        {
            // Checked again because the public Execute methods can start this coroutine without
            // going through TriggerButtonBehavior.
            if (!Interactable || UIInteractionsDisabled)
                yield break;
        }

        // Animation, sound, effect and animator events start at once. Game events, the action and
        // the UnityEvent below come last, after the animation if TriggerEventsAfterAnimation is
        // set.
        behavior.PlayAnimation(this);
        if (behavior.HasSFX)
            AudioSystem.PlaySFXActive(behavior.SFXName, Active);
        behavior.OnTrigger.ExecuteEffect(behavior.OnTrigger.GetCanvas(gameObject));
        behavior.OnTrigger.InvokeAnimatorEvents();

        // when the trigger is set to execute events after the animation // wait for the animation to finish
        if (behavior.TriggerEventsAfterAnimation)
        {
            float totalAnimationDuration = behavior.GetAnimationTotalDuration();
            // Realtime wait, so the delay before the events is the same whatever Time.timeScale
            // is.
            yield return new WaitForSecondsRealtime(totalAnimationDuration);
        }

        behavior.OnTrigger.SendGameEvents(gameObject);
        behavior.OnTrigger.InvokeAction(gameObject);
        // Listeners added through onClick run here, after the game events and the action.
        behavior.OnTrigger.InvokeUnityEvent();
    }

    /// <summary>
    /// Sets up the default disableInterval before button can be interacted with again
    /// </summary>
    /// <param name="behavior"> UIButtonBehavior </param>
    private IEnumerator DisableButtonBehaviorEnumerator(UIButtonBehavior behavior)
    {
        //set ready to false
        behavior.Ready = false;
        //tell if we are using our Time.timescale reference [independent from unity] or not (then use our independent time reference)
        if (Settings.IgnoreUnityTimescale)
            yield return new WaitForSecondsRealtime(behavior.DisableInterval);
        else
            yield return new WaitForSeconds(behavior.DisableInterval);
        //set ready back to true
        behavior.Ready = true;
    }

    #endregion

    #region Reset Methods

    /// <summary> Resets transform to its start values </summary>
    public override void ResetToStartValues()
    {
        UIAnimator.ResetCanvasGroup(TargetRectTransform);
        ResetPosition();
        ResetRotation();
        ResetScale();
        ResetAlpha();
    }

    /// <summary> Resets transform's position to its default start value </summary>
    public override void ResetPosition()
    {
        TargetRectTransform.anchoredPosition3D = StartPosition;
    }

    /// <summary> Resets transform's rotation to its default start value </summary>
    public override void ResetRotation()
    {
        TargetRectTransform.localEulerAngles = StartRotation;
    }

    /// <summary> Resets transform's scale to its default start value </summary>
    public override void ResetScale()
    {
        // z is always forced to 1 so the scale animations, which never change z, cannot leave a z
        // of 0 or a drifted z behind.
        TargetRectTransform.localScale = new Vector3(StartScale.x,StartScale.y,1);
    }

    /// <summary> Resets transform's CanvasGroup alpha to its default start value. If the component does not have a CanvasGroup attached, nothing happens </summary>
    public override void ResetAlpha()
    {
        // Unlike the CanvasGroup property, this never adds a CanvasGroup. Without one, alpha is
        // left alone.
        if (TargetRectTransform.GetComponent<CanvasGroup>() != null)
            TargetRectTransform.GetComponent<CanvasGroup>().alpha = StartAlpha;
    }

    #endregion

    #region Update Start Values Methods

    /// <summary> Updates all start values to the transform's current position, rotation, scale and alpha </summary>
    public override void UpdateStartValues()
    {
        UpdateStartPosition();
        UpdateStartRotation();
        UpdateStartScale();
        UpdateStartAlpha();
    }

    /// <summary> Updates the position start value to the transform's current position </summary>
    public override void UpdateStartPosition()
    {
        StartPosition = TargetRectTransform.anchoredPosition3D;
    }

    /// <summary> Updates the rotation start value to the transform's current rotation </summary>
    public override void UpdateStartRotation()
    {
        StartRotation = TargetRectTransform.localEulerAngles;
    }

    /// <summary> Updates the scale start value to the transform's current scale </summary>
    public override void UpdateStartScale()
    {
        Vector3 localScale = TargetRectTransform.localScale;
        // z is stored as 1 to match ResetScale.
        StartScale = new Vector3(localScale.x, localScale.y, 1f);
    }

    /// <summary> Updates the alpha start value to the transform's current CanvasGroup alpha. If the component does not have a CanvasGroup attached, the default start value is 1 </summary>
    public override void UpdateStartAlpha()
    {
        // Without a CanvasGroup the start alpha is 1.
        StartAlpha = TargetRectTransform.GetComponent<CanvasGroup>() == null ? 1 : TargetRectTransform.GetComponent<CanvasGroup>().alpha;
    }

    #endregion
}
