/*
 * Two ScrollRect variants. One forwards begin and end drag events to optional callbacks. The other
 * overrides the drag handlers with empty bodies, so its content cannot be dragged.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragEeventScrollerRect : ScrollRect
{
    public Action<PointerEventData> onBeginDrag;
    public Action<PointerEventData> onEndDrag;

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        // The base handler still runs for every button, but the callbacks fire only for the left
        // button. Begin also requires the component to be active.
        if (eventData.button != PointerEventData.InputButton.Left)
        {
            return;
        }
        if (!IsActive())
        {
            return;
        }

        onBeginDrag?.Invoke(eventData);
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        if (eventData.button != PointerEventData.InputButton.Left)
        {
            return;
        }
        onEndDrag?.Invoke(eventData);
    }
}

public class NoDragScrollRect : ScrollRect
{
    public override void OnBeginDrag(PointerEventData eventData)
    {
        
    }

    public override void OnDrag(PointerEventData eventData)
    {
        
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        
    }
}
