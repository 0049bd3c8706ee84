/*
 * Drives a set of UITweener components as one unit on a UI object. Reset gathers the tween list
 * from child components and from tween targets wired into the persistent UnityEvent. CalculateTime
 * then picks the tween that ends last, so AddOnFinished can report when the whole group is done.
 * PlayTween either fires the event list or plays every tween forward.
 */
using IFix.Core;
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class UITweenerGroup : MonoBehaviour, IUJTweenObj
{
    public int tweenCount { get { return tweens.Count; } }

    [Header("Tween Group ID")]
    [SerializeField]
    int _tweenID;

    public int tweenID { get { return _tweenID; } set { _tweenID = value; } }

    [Header("要執行的 Events")]
    public UnityEvent events = new UnityEvent();
    [Header("自動取得自身的 Tween")]
    public bool autoGetTween = false;
    [Header("Tween 列表（不用自己設定，檢查用而已）")]
    public List<UITweener> tweens = new List<UITweener>();
    [Header("最後一個表演完的 Tween （不用自己設定，檢查用而已）")]
    public UITweener lastTween;

    void Awake()
    {
        // An empty serialized list triggers collection at startup; a list filled in the inspector
        // is kept.
        if (tweens.Count == 0)
        {
            this.Reset();
        }
        CalculateTime();
    }

    public void CalculateTime()
    {
        float tEndTime = 0;
        for (int i = 0; i < tweens.Count; ++i)
        {
            float tTime = 0;
            UITweener tUITweener = tweens[i];
            tTime += tUITweener.duration;
            tTime += tUITweener.delay;
            // End time is delay plus duration. The >= makes a later tween win ties, and an empty
            // list leaves lastTween as it was.
            if (tTime >= tEndTime)
            {
                tEndTime = tTime;
                lastTween = tUITweener;
            }
        }
    }

    /// <summary>
    /// This is also the name of Unity's editor Reset message, so adding or resetting the component
    /// in the inspector rebuilds the list.
    /// </summary>
    public void Reset()
    {
        tweens.Clear();
        if (autoGetTween)
        {
            // Includes this object's own tweens; this overload skips inactive children.
            UITweener[] tAll = GetComponentsInChildren<UITweener>();
            for (int i = 0; i < tAll.Length; ++i)
            {
                tweens.Add(tAll[i]);
            }
        }
        {
            int tCount = events.GetPersistentEventCount();
            for (int i = 0; i < tCount; ++i)
            {
                Object tTarget = events.GetPersistentTarget(i);
                // Only targets whose immediate base class is UITweener are taken; deeper
                // subclasses are skipped.
                if (tTarget != null && tTarget.GetType().BaseType == typeof(UITweener))
                {
                    tweens.Add((UITweener)tTarget);
                }
            }
        }
        CalculateTime();
    }

    public void PlayEvents()
    {
        events.Invoke();
    }

    public void ResetToBeginning()
    {
        for (int i = 0; i < tweens.Count; ++i)
        {
            tweens[i].ResetToBeginning();
        }
    }

    public void PlayForward()
    {
        for (int i = 0; i < tweens.Count; ++i)
        {
            tweens[i].PlayForward();
        }
    }

    public void PlayReverse()
    {
        for (int i = 0; i < tweens.Count; ++i)
        {
            tweens[i].PlayReverse();
        }
    }

    public void Pause()
    {
        for (int i = 0; i < tweens.Count; ++i)
        {
            // Pausing only disables each tween component.
            tweens[i].enabled = false;
        }
    }

    public void AddOnFinished(UnityAction cb)
    {
        if (lastTween == null)
        {
            CommonUtility.Debug.LogWarning("SetOnFinished failed. Can't find any UITweener.");
            return;
        }
        lastTween.AddOnFinished(cb);
    }

    public void PlayTween()
    {
        if (this.events.GetPersistentEventCount() > 0)
        {
            PlayEvents();
        }
        else
        {
            PlayForward();
        }
    }

    public void ResetTween()
    {
        this.ResetToBeginning();
    }
}
