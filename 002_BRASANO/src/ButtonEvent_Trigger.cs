/*
 * Routes pointer gestures on an invisible rectangle either to an optional ScrollRect or to this
 * control's own drag and click callbacks. The pointer may be over the scroll rect's content, over
 * this rectangle when no scroll rect is set, or in an outer region that AllowDragArea excludes; in
 * those cases drag steps go to the scroll rect when one is set, and no callback fires. Once the
 * pointer moves into an allowed region outside, any scroll-rect drag is ended. Then onBeginDrag
 * fires once and onDrag fires on every later step, and OnEndDrag resets the state for the next
 * gesture.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 按鈕事件
/// </summary>
public class ButtonEvent_Trigger : EmptyGraphic, IPointerClickHandler, IDragHandler, IBeginDragHandler, IEndDragHandler, IScrollHandler, IInitializePotentialDragHandler
{
    /// <summary>
    /// Each area takes its own hex digit, so Everything (0x11111111) is the OR of all eight and a
    /// mask test is a plain AND.
    /// </summary>
    [FlagsAttribute]
    public enum DragArea
    {
        Nothing = 0x00000000 ,
        Top = 0x00000001 ,
        Botton = 0x00000010 ,
        Left = 0x00000100 ,
        Right = 0x00001000 ,
        TopLeft = 0x00010000 ,
        TopRight = 0x00100000 ,
        BottomLeft = 0x01000000 ,
        BottomRight = 0x10000000 ,
        Everything = 0x11111111
    }

    /// <summary>
    /// Outer regions around this rectangle where a drag moves from the scroll rect to
    /// onBeginDrag/onDrag, checked by CheckOnAllowDragArea.
    /// </summary>
    public DragArea AllowDragArea = DragArea.Everything;
    public ScrollRect PassEventScrollRect;

    public Action onClick;

    private RectTransform _rectTransform;
    /// <summary>
    /// Reused four-corner buffers (bottom-left, top-left, top-right, bottom-right, in the order
    /// GetWorldCorners fills them), so no drag check allocates.
    /// </summary>
    private Vector3[] _cacheRectCornerWorldPoint = new Vector3[4]; 
    private Vector3[] _cacheRectCornerScreenPoint = new Vector3[4];

    public Action<PointerEventData> onBeginDrag;
    public Action<PointerEventData> onDrag;

    /// <summary>
    /// Cleared on every drag step that is passed on or ignored, and together with the next flag it
    /// gates onBeginDrag.
    /// </summary>
    bool _isDragEvent_Previous = false;
    /// <summary>
    /// Set when onBeginDrag fires and cleared only in OnEndDrag, so onBeginDrag fires at most once
    /// per gesture.
    /// </summary>
    bool _isBeginDragEvent_Invoked = false;
    /// <summary>
    /// True while a drag begun in the scroll rect has not yet been ended, so that drag gets exactly
    /// one OnEndDrag.
    /// </summary>
    bool _isDragScrollRect_Previous = false;
    
    public Action<PointerEventData> onEndDrag;
    
    protected override void Awake()
    {
        base.Awake();

        // Kept for the area checks, and CheckOnAllowDragArea answers false if this cast yields
        // null.
        _rectTransform = this.transform as RectTransform;
    }

    void IBeginDragHandler.OnBeginDrag(PointerEventData eventData)
    {
        if (PassEventScrollRect?.content != null)
        {
            // Only a press over the content starts a scroll-rect drag, and a press elsewhere
            // leaves the scroll rect untouched.
            if( RectTransformUtility.RectangleContainsScreenPoint(PassEventScrollRect?.content, eventData.position, eventData.pressEventCamera) )
            {
                _isDragScrollRect_Previous = true;
                PassEventScrollRect?.OnBeginDrag(eventData);
            }
        }
    }

    void IDragHandler.OnDrag(PointerEventData eventData)
    {
        if (PassEventScrollRect?.content != null)
        {
            // The pointer is still over the content, so the scroll rect keeps moving and nothing
            // fires here.
            if( RectTransformUtility.RectangleContainsScreenPoint(PassEventScrollRect?.content, eventData.position, eventData.pressEventCamera) )
            {
                _isDragEvent_Previous = false;
                PassEventScrollRect?.OnDrag(eventData);
                return;
            }
            else if (false == CheckOnAllowDragArea(_rectTransform, eventData.position, eventData.pressEventCamera))
            {
                _isDragEvent_Previous = false;
                PassEventScrollRect?.OnDrag(eventData);
                return;
            }
        }
        else
        {
            // With no scroll rect set, moves inside this rectangle or into a disallowed region are
            // ignored.
            if( RectTransformUtility.RectangleContainsScreenPoint(_rectTransform, eventData.position, eventData.pressEventCamera) )
            {
                _isDragEvent_Previous = false;
                return;
            }
            else if (false == CheckOnAllowDragArea(_rectTransform, eventData.position, eventData.pressEventCamera) )
            {
                _isDragEvent_Previous = false;
                return;
            }           
        } 

        // Reaching here means the pointer is in an allowed region outside the content or this
        // rectangle, so the scroll rect first gets the end for the drag it began.
        if(_isDragScrollRect_Previous)
        {
            _isDragScrollRect_Previous = false;
            PassEventScrollRect?.OnEndDrag(eventData);
        }

        // On the first step into an allowed region both flags are false, so onBeginDrag fires and
        // then onDrag; later steps fire only onDrag until OnEndDrag.
        if (false == _isDragEvent_Previous && false == _isBeginDragEvent_Invoked)
        {
            _isDragEvent_Previous = true;
            _isBeginDragEvent_Invoked = true;
            onBeginDrag?.Invoke(eventData);
        }
        
        onDrag?.Invoke(eventData);
    }

    void IEndDragHandler.OnEndDrag(PointerEventData eventData)
    {
        // Ends a scroll-rect drag that never handed over to this control.
        if (PassEventScrollRect?.content != null && _isDragScrollRect_Previous )
        {
            _isDragScrollRect_Previous = false;
            PassEventScrollRect?.OnEndDrag(eventData);
        }
        
        _isDragEvent_Previous = false;
        _isBeginDragEvent_Invoked = false;
        // Fires for every finished drag, even if onBeginDrag never did.
        onEndDrag?.Invoke(eventData);
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        onClick?.Invoke();
    }
    
    void IInitializePotentialDragHandler.OnInitializePotentialDrag(PointerEventData eventData)
    {
        // Like OnBeginDrag, this passes on only presses that land over the content.
        if (PassEventScrollRect?.content != null)
        {
            if( RectTransformUtility.RectangleContainsScreenPoint(PassEventScrollRect?.content, eventData.position, eventData.pressEventCamera) )
            {
                PassEventScrollRect?.OnInitializePotentialDrag(eventData);
            }
        }
    }

    void IScrollHandler.OnScroll(PointerEventData eventData)
    {
        if (PassEventScrollRect?.content != null)
        {
            // Wheel input is passed on only over the content and is otherwise dropped.
            if( RectTransformUtility.RectangleContainsScreenPoint(PassEventScrollRect?.content, eventData.position, eventData.pressEventCamera) )
            {
                PassEventScrollRect?.OnScroll(eventData);
            }
        }
    }


    //檢查範圍
    bool CheckOnAllowDragArea(RectTransform rect, Vector2 screenPoint, Camera cam)
    {
        //檢查rect是否為空
        if (rect == null)
            return false;
        
        // The corners are projected to screen space with the event camera, so they compare
        // directly with the pointer position.
        rect.GetWorldCorners(_cacheRectCornerWorldPoint);
            
        for (int i = 0; i < _cacheRectCornerWorldPoint.Length; i++)
        {
            _cacheRectCornerScreenPoint[i] = RectTransformUtility.WorldToScreenPoint(cam, _cacheRectCornerWorldPoint[i]);
        }

        // These shortcuts come after the null check, so a null rect gives false even with
        // Everything.
        if (AllowDragArea == DragArea.Nothing)
            return false;

        if (AllowDragArea == DragArea.Everything)
            return true;

        // A point inside the rectangle matches no branch and stays Nothing, which the final AND
        // always accepts.
        DragArea CurrentArea = DragArea.Nothing;

        var BottomLeft = (Vector2)_cacheRectCornerScreenPoint[0];
        var TopLeft = (Vector2) _cacheRectCornerScreenPoint[1];
        var TopRight = (Vector2) _cacheRectCornerScreenPoint[2];
        var BottomRight = (Vector2) _cacheRectCornerScreenPoint[3];
        // Branches are tested in order, so a point on a shared edge goes to the first branch that
        // matches; top regions use the top corners' y and bottom regions the bottom corners' y.
        if (screenPoint.x <= TopLeft.x && screenPoint.y >= TopLeft.y)
        {
            CurrentArea = DragArea.TopLeft;
        }
        else if (screenPoint.x >= TopLeft.x && screenPoint.x <= TopRight.x && screenPoint.y >= TopLeft.y)
        {
            CurrentArea = DragArea.Top;
        }
        else if (screenPoint.x >= TopRight.x && screenPoint.y >= TopLeft.y)
        {
            CurrentArea = DragArea.TopRight;
        }
        else if (screenPoint.x >= TopRight.x && screenPoint.y <= TopRight.y && screenPoint.y >= BottomRight.y)
        {
            CurrentArea = DragArea.Right;
        }
        else if (screenPoint.x >= BottomRight.x && screenPoint.y <= BottomRight.y)
        {
            CurrentArea = DragArea.BottomRight;
        }
        else if (screenPoint.x >= BottomLeft.x && screenPoint.x <= BottomRight.x && screenPoint.y <= BottomLeft.y)
        {
            CurrentArea = DragArea.Botton;
        }
        else if (screenPoint.x <= BottomLeft.x && screenPoint.y <= BottomLeft.y)
        {
            CurrentArea = DragArea.BottomLeft;
        }
        else if (screenPoint.x <= BottomLeft.x && screenPoint.y <= TopLeft.y && screenPoint.y >= BottomLeft.y)
        {
            CurrentArea = DragArea.Left;
        }

        // With Top|Right (0x00001001), a point right of the rect gives Right (0x1000), and 0x1001
        // & 0x1000 equals 0x1000, so the result is true; a point below gives Botton (0x10), the
        // AND is 0, so the result is false.
        return (AllowDragArea & CurrentArea) == CurrentArea;
    }

}
