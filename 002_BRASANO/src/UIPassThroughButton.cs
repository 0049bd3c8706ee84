/*
 * Receives pointer down, up and click on its own object and forwards each one to the first other
 * object under the pointer that has neither an Image nor a UIPassThroughAbleImage component. It
 * then reports that object, or null, to the callbacks set through SetEventHandler. The down target
 * is cached, so when the release lands on a different object the pressed one still gets its
 * pointer-up. SetClickTarget narrows clicks to one target transform, and
 * SetExecuteClickEvent(false) makes clicks get reported without being delivered.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using Lean.Touch;

public class UIPassThroughButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler {
    private Action<GameObject> _clickAction;
    private Action<GameObject> _downAction;
    private Action<GameObject> _upAction;
    /// <summary>
    /// When false, clicks are still resolved and reported to the click callback but are not sent to
    /// the object hit.
    /// </summary>
    private bool _executeClickEvent = true;
    private Transform _clickTargeTrans;
    /// <summary>
    /// Object that received the last pointer-down; it is read on pointer-up.
    /// </summary>
    private GameObject _cacheDownGo;



    private bool NeedPassClickTarget
    {
        get
        { 
            return _clickTargeTrans != null; 
        }
    }

    public void SetEventHandler(Action<GameObject> clickAction, Action<GameObject> donwAction, Action<GameObject> upAction)
    {
        _clickAction = clickAction;
        _downAction = donwAction;
        _upAction = upAction;
    }

    public void SetClickTarget(Transform targetTrans)
    {
        _clickTargeTrans = targetTrans;
    }

    public void SetExecuteClickEvent(bool execute)
    {
        _executeClickEvent = execute;
    }

    public void ClearClickTarget()
    {
        _clickTargeTrans = null;
    }

    #region union lean touch
    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void OnFingerDown(LeanFinger finger)
    {
    }
    public void OnFingerUp(LeanFinger finger)
    {
    }
    public void OnFingerSet(LeanFinger finger)
    {
    }
    #endregion union lean touch

    #region interface function
    public void OnPointerDown(PointerEventData eventData)
    {
        CommonUtility.Debug.Log("Down");
        var downGo = PassEvent<IPointerDownHandler>(eventData, ExecuteEvents.pointerDownHandler);
        _cacheDownGo = downGo;
        if (_downAction != null)
        {
            _downAction(downGo);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        CommonUtility.Debug.Log("Up");
        var upGo = PassEvent<IPointerUpHandler>(eventData, ExecuteEvents.pointerUpHandler);
        // Without this, a press that moved off its object before release would leave that object
        // without a pointer-up.
        if (_cacheDownGo != upGo)
        {
            ExecuteEvents.Execute(_cacheDownGo, eventData, ExecuteEvents.pointerUpHandler);
        }

        if (_upAction != null)
        {
            _upAction(upGo);
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        CommonUtility.Debug.Log("Click");
        var clickGo = PassEvent<IPointerClickHandler>(eventData, ExecuteEvents.pointerClickHandler, true);
        if (_clickAction != null)
        {
            _clickAction(clickGo);
        }
    }
    #endregion interface function

    private GameObject PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function, bool handleClick = false)
        where T : IEventSystemHandler
    {
        // Raycasts every UI target under the pointer and walks the hits in the order RaycastAll
        // returns them, stopping at the first one that qualifies.
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, results);

        for (int i = 0; i < results.Count; i++)
        {
            if (this.gameObject != results[i].gameObject)
            {
                // The empty branches pass over hits that carry UIPassThroughAbleImage or Image, so
                // the event goes on to whatever lies behind them.
                if (results[i].gameObject.GetComponent<UIPassThroughAbleImage>() != null)
                {
                    
                }
                else if (results[i].gameObject.GetComponent<Image>() != null)
                {
                    
                }
                else
                {
                    if (handleClick && NeedPassClickTarget)
                    {
                        // With a click target set, only a hit whose transform is exactly that
                        // target counts; its children do not, and if the target isn't hit the
                        // click returns null.
                        if(!IsClickTarget(results[i].gameObject.transform))
                        {
                            continue;
                        }
                        else
                        {
                            CommonUtility.Debug.Log("點擊到目標物件 " + results[i].gameObject.name);
                        }
                    }

                    if (handleClick)
                    {
                        if (_executeClickEvent)
                        {
                            ExecuteEvents.Execute(results[i].gameObject, data, function);
                        }
                    }
                    else
                    {
                        ExecuteEvents.Execute(results[i].gameObject, data, function);
                    }

                    // Returns after the first qualifying hit, so only one object receives each
                    // event.
                    return results[i].gameObject;
                }
            }
        }

        return null;
    }

    private bool IsClickTarget(Transform targetTrans)
    {
        if (targetTrans == null)
            return false;

        return targetTrans == _clickTargeTrans;
    }
}
