/*
 * Builds a polyline out of pooled TrailLine segments and shows a chosen length of it. SetPoints
 * first returns old segments to the pool, then takes one segment per consecutive point pair,
 * colors and sizes it, and sums the lengths into MaxLength. ModifyLength and ModifyNormalize then
 * fill segments from the last back toward the first until the requested length runs out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TrailLineGroup : MonoBehaviour
{
    public Color LineColor { get; private set; } = Color.white;

    public float NowLength { get; private set; }
    public float MaxLength { get; private set; }

    public TrailLine originPrefab;


    private Queue<TrailLine> _pool = new Queue<TrailLine>();
    /// <summary>
    /// Active segments in point order: entry i spans points i and i+1.
    /// </summary>
    private List<TrailLine> _trails = new List<TrailLine>();
    private List<Vector3> _points = new List<Vector3>();

    private void Awake()
    {
        originPrefab.gameObject.SetActive(false);
    }

    public void SetColor(Color color)
    {
        LineColor = color;
        for (int i = 0; i < _trails.Count; i++)
        {
            _trails[i].SetColor(LineColor);
        }
    }

    private TrailLine CreateTrailLine()
    {
        GameObject tempObj = PerformanceSystem.InstantiateObj<GameObject>(originPrefab.gameObject);
        tempObj.transform.SetParent(transform);
        return tempObj.GetComponent<TrailLine>();
    }

    private void AddTrailLine(TrailLine trailLine)
    {
        trailLine.gameObject.SetActive(false);
        _pool.Enqueue(trailLine);
    }


    private TrailLine GetTrailLine()
    {
        TrailLine tempTrailLine = null;
        if (_pool.Count > 0)
        {
            tempTrailLine = _pool.Dequeue();
        }
        else
        {
            tempTrailLine = CreateTrailLine();
        }


        tempTrailLine.gameObject.SetActive(true);
        return tempTrailLine;
    }

    public void ModifyNormalize(float normalize)
    {
        // normalize is a fraction of MaxLength, so 0.5 of 8 gives 4; values outside 0..1 end up
        // clamped by ModifyLength.
        ModifyLength(MaxLength * normalize);
    }

    public void ModifyLength(float newLength)
    {
        newLength = Mathf.Clamp(newLength, 0, MaxLength);
        float requestedLength = newLength;

        // Example with segments of 3 and 5 and length 6: the 5 segment is filled fully leaving 1,
        // then the 3 segment gets 1; any earlier segments get 0.
        for (int i = _trails.Count - 1; i >= 0; i--)
        {
            if (_trails[i].MaxLength > newLength)
            {
                _trails[i].SetLength(newLength);
                newLength = 0f;
            }
            else
            {
                _trails[i].SetLength(_trails[i].MaxLength);
                newLength -= _trails[i].MaxLength;
            }
        }

        // After the loop newLength holds the leftover budget, so the clamped requested length is
        // stored instead.
        NowLength = requestedLength;
    }

    /// <summary>
    /// 設置點位
    /// </summary>
    /// <param name="newPoints"> 需要連線經過的點位</param>
    /// <returns> 實際終點的長度位置</returns>
    public float SetPoints(List<Vector3> newPoints)
    {
        // Resets MaxLength to 0 so the sum below starts fresh; fewer than two points give no
        // segments and a return of 0.
        ClearPoints();

        for (int i = 0; i < newPoints.Count; i++)
        {
            _points.Add(newPoints[i]);
            if (i == 0) continue;
            var dir = newPoints[i - 1] - newPoints[i];
            var length = Vector3.Distance(newPoints[i - 1], newPoints[i]);
            var trail = GetTrailLine();
            trail.SetColor(LineColor);
            trail.SetLength(length);
            trail.SetMaxLength(length);
            // Each segment is anchored at the later point and turned to face the earlier one.
            trail.transform.position = newPoints[i];
            // Repeated points give a zero direction, which cannot set a facing, so that segment
            // keeps its previous rotation with length 0.
            if (dir != Vector3.zero)
                trail.transform.forward = dir;
            _trails.Add(trail);
            MaxLength += length;
        }

        NowLength = MaxLength;
        return MaxLength;
    }

    public void ClearPoints()
    {
        _points.Clear();
        for (int i = 0; i < _trails.Count; i++)
        {
            AddTrailLine(_trails[i]);
        }
        _trails.Clear();
        MaxLength = 0f;
        NowLength = 0f;
    }
}
