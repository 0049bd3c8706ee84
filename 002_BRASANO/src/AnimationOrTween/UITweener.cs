using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Stand-in for the NGUI-style UITweener (the tween component the AnimationOrTween enums belong to):
/// moves a value from its start to its end over duration after delay, forwards or in reverse,
/// shaped by its method, and calls the finished callbacks when it gets there. As an IUJTweenObj it
/// plays forward and resets to the beginning.
/// </summary>
public abstract class UITweener : MonoBehaviour, IUJTweenObj
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut,
    }

    public Method method = Method.Linear;
    public float delay = 0f;
    public float duration = 1f;

    [SerializeField]
    int _tweenID;

    public int tweenID { get { return _tweenID; } set { _tweenID = value; } }

    private readonly List<UnityAction> _onFinished = new List<UnityAction>();
    private float _factor;
    private float _delayLeft;
    private int _direction = 1;

    public void AddOnFinished(UnityAction callback)
    {
        if (callback != null && !_onFinished.Contains(callback))
            _onFinished.Add(callback);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void Play(bool forward)
    {
        _direction = forward ? 1 : -1;
        _delayLeft = delay;
        enabled = true;
        // A zero duration jumps straight to the end it plays towards.
        if (duration <= 0f)
            Finish();
    }

    public void ResetToBeginning()
    {
        _factor = _direction < 0 ? 1f : 0f;
        Sample(_factor, false);
    }

    public void PlayTween()
    {
        PlayForward();
    }

    public void ResetTween()
    {
        _direction = 1;
        ResetToBeginning();
        enabled = false;
    }

    private void Update()
    {
        if (_delayLeft > 0f)
        {
            _delayLeft -= Time.deltaTime;
            return;
        }
        _factor = Mathf.Clamp01(_factor + _direction * Time.deltaTime / Mathf.Max(duration, 0.0001f));
        if ((_direction > 0 && _factor >= 1f) || (_direction < 0 && _factor <= 0f))
            Finish();
        else
            Sample(_factor, false);
    }

    private void Finish()
    {
        _factor = _direction > 0 ? 1f : 0f;
        Sample(_factor, true);
        enabled = false;
        foreach (var callback in _onFinished.ToArray())
            callback();
    }

    /// <summary>Applies the eased progress to the tweened value.</summary>
    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn:
                val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
                break;
            case Method.EaseOut:
                val = Mathf.Sin(0.5f * Mathf.PI * val);
                break;
            case Method.EaseInOut:
                val = val - Mathf.Sin(val * 2f * Mathf.PI) / (2f * Mathf.PI);
                break;
            case Method.BounceIn:
                val = 1f - Bounce(1f - val);
                break;
            case Method.BounceOut:
                val = Bounce(val);
                break;
        }
        OnUpdate(val, isFinished);
    }

    private static float Bounce(float val)
    {
        if (val < 0.363636f) return 7.5685f * val * val;
        if (val < 0.727272f) { val -= 0.545454f; return 7.5625f * val * val + 0.75f; }
        if (val < 0.909090f) { val -= 0.818181f; return 7.5625f * val * val + 0.9375f; }
        val -= 0.9545454f;
        return 7.5625f * val * val + 0.984375f;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}
