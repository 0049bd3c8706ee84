/*
 * Flies a batch of UI transforms from a start point to an end point with DOTween. Each transform
 * first drifts to a random offset near the start, then moves on x and y at once, with each axis
 * eased by its own curve. A pooled ToTargetData tracks each flight, and its arrival callback
 * returns the data to the pool before running the caller's callback.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ToTargetData
{
    public Transform FlyTransform;
    public Transform TargetTrans;
    public float NowLifeTime;
    public Action<Transform> OnArriveTarget;

    public void Clear()
    {
        FlyTransform = null;
        TargetTrans = null;
        OnArriveTarget = null;
    }
}

public class UIObjectToTarget : MonoBehaviour,IAssetHolder
{
    /// <summary>
    /// Duration in seconds of the final x and y moves, and since the two tweens are joined, both
    /// axes arrive together.
    /// </summary>
    [Header("到指定位置時間")]public float ToTargetWhenRemainingLifetime;
    [Header("開始前隨機移動時間")]
    public float PreAnimationMinTime;
    public float PreAnimationMaxTime;
    [Header("初始隨機半徑")]
    public float RandomStarRadius;
    public AnimationCurve CurveX;
    public AnimationCurve CurveY;

    private ObjectPool<ToTargetData> _dataPool;

    private void Awake()
    {
        _dataPool = new ObjectPool<ToTargetData>(() => new ToTargetData());
    }

    public void EmitTransform(IList<Transform> emitTransForm, Vector3 startPosition,Vector3 endPosition, Action<Transform> arriveCallBack = null)
    {
        for (var i = 0; i < emitTransForm.Count; i++)
        {
            ToTargetData data = _dataPool.Get();
            // Pooled data may still carry old callbacks, so it is cleared before the new handlers
            // are added.
            data.Clear();
            data.FlyTransform = emitTransForm[i];
            data.OnArriveTarget += (x) => ReturnData(data);
            if (arriveCallBack != null)
            {
                data.OnArriveTarget += arriveCallBack;
            }
            
            
            data.FlyTransform.position = startPosition;
            var sequence = DOTween.Sequence();
            // Each of x and y gets an offset in [-RandomStarRadius, RandomStarRadius], while z
            // stays unchanged. Example: with a radius of 50, Range(0, 100) returning 80 gives +30.
            var randomPosition = startPosition + new Vector3(UnityEngine.Random.Range(0, RandomStarRadius * 2) - RandomStarRadius, UnityEngine.Random.Range(0, RandomStarRadius * 2) - RandomStarRadius, 0);
            sequence.Append(data.FlyTransform.DOMove(randomPosition,UnityEngine.Random.Range(PreAnimationMinTime,PreAnimationMaxTime)));
            sequence.Append(data.FlyTransform.DOMoveX(endPosition.x, ToTargetWhenRemainingLifetime).SetEase(CurveX));
            sequence.Join(data.FlyTransform.DOMoveY(endPosition.y, ToTargetWhenRemainingLifetime).SetEase(CurveY));
            // The transform is read as the argument before the handlers run, so the caller's
            // callback still gets it even though the first handler, ReturnData, clears the data.
            sequence.OnComplete(() => { data.OnArriveTarget.Invoke(data.FlyTransform);});            
        }
    }

    private void ReturnData(ToTargetData data)
    {
        data.Clear();
        _dataPool.Return(data);
    }
}
