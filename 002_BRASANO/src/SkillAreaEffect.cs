/*
 * Keeps a skill preview's play window and passes each shape setting on to its child elements,
 * skipping empty slots in the array. The caller picks the setter that matches the skill's shape.
 * Each element then decides for itself whether that shape applies to it, so one call can reach
 * elements of mixed types.
 */
using UnityEngine;

/// <summary>
/// 技能預覽範例
/// </summary>
[ExecuteAlways]
public class SkillAreaEffect : MonoBehaviour
{
    /// <summary>
    /// 此特效為哪一種技能範圍形狀
    /// </summary>
    public enum AffectType
    {
        None,
        Radius,
        Sector,
        Rectangle,
    }

    /// <summary>
    /// 此特效會改變什麼參數
    /// </summary>
    public enum PropertyType
    {
        Scale,
        Position,
        ShapeRadius,
        ShapeSize,
        Rotation,
        ShapeLength,
    }

    [Header("元件")]
    [SerializeField]
    SkillAreaEffectElement[] elements;

    private float _playStartTime;
    private float _playEndTime;

    /// <summary>
    /// The window is half-open: SetPlayTime(2, 3) makes IsPlaying true for 2 ≤ t &lt; 5, while
    /// IsInDelayedPeriod covers t &lt; 2. A duration of 0 or less never reports playing.
    /// </summary>
    public void SetPlayTime(float playStartTime, float duration)
    {
        _playStartTime = playStartTime;
        _playEndTime = playStartTime + duration;
    }

    public bool IsInDelayedPeriod(float curTime)
    {
        return curTime < _playStartTime;
    }

    public bool IsPlaying(float curTime)
    {
        return curTime >= _playStartTime && curTime < _playEndTime;
    }

    public void SetColor(Color color)
    {
        foreach (var item in elements)
        {
            if (item != null)
            {
                item.SetColor(color);
            }
        }
    }

    public void SetRadius(float radius)
    {
        foreach (var item in elements)
        {
            if (item != null)
            {
                item.SetRadius(radius);
            }
        }
    }

    public void SetSector(float radius, float sectorDegrees)
    {
        foreach (var item in elements)
        {
            if (item != null)
            {
                item.SetSector(radius, sectorDegrees);
            }
        }
    }

    public void SetRectangle(Vector2 size)
    {
        foreach (var item in elements)
        {
            if (item != null)
            {
                item.SetRectangle(size);
            }
        }
    }
}
