/*
 * Registers itself with the UIPerformance on the same GameObject and ties the object's active
 * state to its display animations.
 */
using UnityEngine;
using Doozy.Engine.UI;
using UIFramework;

public class UIPerformanceExample : MonoBehaviour, IUIPerformanceActionObserver
{
    private UIPerformance _performance;

    private void Awake()
    {
        _performance = GetComponent<UIPerformance>();
        _performance.RegisterPerformanceActionReceiver(this);
    }

    public void SendGameEvent(string gameEvent)
    {

    }

    public void SetVisible(bool visible)
    {
        if (visible)
        {
            // The object is activated before the in-animation is requested. Hiding leaves it
            // active; it is switched off only in the play-end callback below, when that callback
            // reports false.
            gameObject.SetActive(true);
            _performance.DisplayAnimation(true);
        }
        else
        {
            _performance.DisplayAnimation(false);
        }
    }

    public void OnShowPerformanacePlayEnd(bool isInAnimationFinish)
    {
        if(!isInAnimationFinish)
        {
            gameObject.SetActive(false);
        }
    }

    public void PerformanaceClipStart(string gameEvent)
    {
    }

    public virtual void PerformanaceClipEnd(string gameEvent)
    {
    }

    public void OnUIViewIn()
    {
    }

    public void OnUIViewOut()
    {
    }
}
