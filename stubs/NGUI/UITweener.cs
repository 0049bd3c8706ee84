// Stand-in for UITweener (NGUI tween base): moves a factor from 0 to 1 (forward) or back (reverse)
// over duration seconds after delay, eased by method, and hands it to the tween each frame.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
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

    private float _factor;
    private float _direction = 1f;
    private float _startTime = -1f;

    public float tweenFactor
    {
        get { return _factor; }
        set { _factor = Mathf.Clamp01(value); }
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
        _direction = forward ? 1f : -1f;
        _startTime = Time.time + delay;
        enabled = true;
    }

    public void ResetToBeginning()
    {
        _startTime = -1f;
        _factor = _direction < 0f ? 1f : 0f;
        Sample(_factor, false);
    }

    /// <summary>Back at the start of the forward run, stopped.</summary>
    public void ResetTween()
    {
        _direction = 1f;
        ResetToBeginning();
        enabled = false;
    }

    protected virtual void Update()
    {
        if (_startTime < 0f || Time.time < _startTime)
            return;
        _factor = Mathf.Clamp01(_factor + _direction * (duration > 0f ? Time.deltaTime / duration : 1f));
        bool finished = (_direction > 0f && _factor >= 1f) || (_direction < 0f && _factor <= 0f);
        Sample(_factor, finished);
        if (finished)
        {
            _startTime = -1f;
            enabled = false;
        }
    }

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
                val = Bounce(val);
                break;
            case Method.BounceOut:
                val = 1f - Bounce(1f - val);
                break;
        }
        OnUpdate(val, isFinished);
    }

    private static float Bounce(float val)
    {
        if (val < 0.363636f) return 7.5685f * val * val;
        if (val < 0.727272f) return 7.5625f * (val -= 0.545454f) * val + 0.75f;
        if (val < 0.909090f) return 7.5625f * (val -= 0.818181f) * val + 0.9375f;
        return 7.5625f * (val -= 0.9545454f) * val + 0.984375f;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}
