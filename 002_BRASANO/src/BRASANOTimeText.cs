/*
 * Shows a countdown to a target time in a Text and can move a Slider by the elapsed share of a
 * start-to-target span. Callers arm it through one of the SetTimerCount overloads. Update then
 * checks against TimeUtility.ServerUtcNow about every 100 ms. Once no whole second is left, it
 * clears the text, stops, and invokes the end callback once. Only the two-time overload turns
 * slider updates on.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Diagnostics;
using Google.Protobuf.WellKnownTypes;

[AddComponentMenu("UIFramework/UI/TimeText")]
public class BRASANOTimeText : MonoBehaviour
{
    [SerializeField]
    private Text _timerCountTxt;

    [SerializeField]
    private Slider _timerCountSlider;

    private bool _updateSlider;

    public bool TimerEnable { set; get; }

    private DateTime _targetTime;

    private DateTime _startTime;

    /// <summary>
    /// 总计时长
    /// </summary>
    private TimeSpan _totalNeedTimeSpan;

    private Stopwatch _timer = new Stopwatch();

    /// <summary>
    /// 滑动条反过来
    /// </summary>
    public bool SliderRevers { set; get; } = false;

    private void Awake()
    {
        _timerCountTxt.text = string.Empty;
        if (_timerCountSlider != null)
        {
            // Start and target are equal here and the total span is still zero, so Update leaves
            // the slider at 1 until the two-time overload sets a real span.
            _timerCountSlider.value = 1;
        }

        _startTime = TimeUtility.ServerUtcNow;
        _targetTime = TimeUtility.ServerUtcNow;
        _timer.Start();
        TimerEnable = false;
    }
    public float GetPer()
    {
        if (_timerCountSlider == null)
        {
            return 0;
        }

        return _timerCountSlider.value;
    }
    System.Action _timerEndCallback;

    public void SetTimerCount(System.DateTime starttTime, System.DateTime targetTIme, System.Action callback = null)
    {

        _startTime = starttTime;


        _targetTime = targetTIme;
        _totalNeedTimeSpan = _targetTime - _startTime;

        _updateSlider = true;
        TimerEnable = true;
        _timerEndCallback = callback;
    }

    public void SetTimerCount(Timestamp startTimeStamp, Timestamp targetTimeStamp, Action callback = null)
    {
        // A missing timestamp ends the countdown at once: the callback runs immediately and the
        // timer's state is left as it was.
        if (startTimeStamp == null || targetTimeStamp == null)
        {
            if (callback != null)
            {
                callback();
            }
            return;
        }
        var startTime = startTimeStamp.ToDateTime();
        var targetTime = targetTimeStamp.ToDateTime();

        SetTimerCount(startTime, targetTime, callback);
    }

    public void SetTimerCount(Timestamp targetTimeStamp, Action callback = null)
    {
        if (targetTimeStamp == null)
        {
            if (callback != null)
            {
                callback();
            }
            return;
        }
        // Start time and total span keep their earlier values; with _updateSlider false, Update
        // never reads them.
        _targetTime = targetTimeStamp.ToDateTime();

        _updateSlider = false;
        TimerEnable = true;
        _timerEndCallback = callback;
    }

    private void Update()
    {
        if (!TimerEnable)
        {
            return;
        }

        if (_timer.ElapsedMilliseconds < 100)
        {
            return;
        }

        _timer.Restart();

        //计时器倒计时的时间
        TimeSpan leftTimeSpan = _targetTime - TimeUtility.ServerUtcNow;

        // Rounds up so a partial second still counts: 2.3 s left shows 3, and the countdown ends
        // only when the target has been reached or passed.
        long leftTime = (long)Math.Ceiling(leftTimeSpan.TotalSeconds);
        if (leftTime <= 0)
        {
            _timerCountTxt.text = string.Empty;
            TimerEnable = false;
            if (_timerEndCallback != null)
            {
                // Cleared before the call so it fires once, and so that a callback which re-arms
                // the timer with a new callback keeps that new one.
                var timerEndCallback = _timerEndCallback;
                _timerEndCallback = null;
                timerEndCallback();
            }
        }
        else
        {
            _timerCountTxt.text = TimeUtility.SecondsToBRASANOTimeFormat(leftTime);
        }

        if (!_updateSlider)
        {
            return;
        }

        if (_totalNeedTimeSpan.TotalSeconds <= 0)
        {
            return;
        }

        TimeSpan passTimeSpan = TimeUtility.ServerUtcNow - _startTime;
        // Example: 15 s into a 60 s span gives 0.25, or 0.75 when SliderRevers is set; the
        // fraction is not clamped here.
        float per = (float)passTimeSpan.TotalSeconds / (float)_totalNeedTimeSpan.TotalSeconds;
        if (SliderRevers)
        {
            per = 1 - per;
        }

        if (_timerCountSlider != null)
        {
            _timerCountSlider.value = per;
        }
    }
}
