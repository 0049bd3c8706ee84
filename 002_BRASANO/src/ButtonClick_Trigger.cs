/*
 * Turns pointer input on a UI element into click, down and up events, and can shrink a target
 * RectTransform with DOTween while it is pressed. Clicks are rate-limited to one onClick per half
 * second. Down and up events always fire first and then drive the press scale: a tween to scale on
 * down, and on up a tween back to the scale recorded in Awake.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;

[AddComponentMenu("UIFramework/UI/ButtonClick_Trigger")]
[RequireComponent(typeof(CanvasRenderer))]
public class ButtonClick_Trigger : EmptyGraphic , IPointerClickHandler, IPointerUpHandler, IPointerDownHandler
{
    private UnityEvent _onClick = new UnityEvent();
    
    [Space]
    public bool IsOK = true;

    private UnityEvent<PointerEventData> _onPointerDown = new UnityEvent<PointerEventData>();
    private UnityEvent<PointerEventData> _onPointerUp = new UnityEvent<PointerEventData>();

    [Space]
    public bool HaveScale = true;
    public Vector3 scale= new Vector3(0.95f, 0.95f, 0.95f);
    public float duration = 0.2f;
    public RectTransform target;

    private Vector3 scale_pre = Vector3.one;

    private Text _buttonText;
    private Image _buttonImage;

    public Text ButtonText
    {
        get {
            // Looked up once from the children, inactive ones included, and cached; the search
            // repeats only while nothing has been found.
            if (_buttonText == null)
            {
                _buttonText = gameObject.GetComponentInChildren<Text>(true);
            }
            return _buttonText;
        }
    }

    public Image ButtonImage
    {
        get
        {
            if (_buttonImage == null)
            {
                _buttonImage = gameObject.GetComponentInChildren<Image>(true);
            }
            return _buttonImage;
        }
    }

    public UnityEvent onClick
    {
        get { return _onClick; }
    }

    public UnityEvent<PointerEventData> onPointerDown
    {
        get { return _onPointerDown; }
    }

    public UnityEvent<PointerEventData> onPointerUp
    {
        get { return _onPointerUp; }
    }

    /// <summary>
    /// UI的點擊觸發
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerClick(PointerEventData eventData)
    {
        var time = Time.time;
        // Throttles clicks with a strict comparison. A click at 1.0 s sets the next allowed time
        // to 1.5 s, so clicks at 1.3 s or at exactly 1.5 s are dropped and one at 1.6 s fires.
        if (_onClick != null&&time>_nextClickTime)
        {
            _nextClickTime = time+Interval;
            _onClick.Invoke();
        }
    }
    private float _nextClickTime;
    private const float Interval = 0.5f;
    protected override void Awake()
    {
        base.Awake();
        
        if(target != null)
        {
            // The rest scale is captured only here, so a target assigned after Awake springs back
            // to Vector3.one on pointer up.
            scale_pre = target.localScale;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        _onPointerDown.Invoke(eventData);
        
        if (!HaveScale||target == null)
            return;
        target.DOScale(scale, duration);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        _onPointerUp.Invoke(eventData);
        
        if (!HaveScale||target == null)
            return;
        target.DOScale(scale_pre, duration);
    }

}
