/*
 * Applies safe-area bounds given as minimum and maximum anchor vectors.
 */
using UnityEngine;

public interface ISafeArea
{
    void RefreshSafeArea(Vector2 anchorMin, Vector2 anchorMax);
}
