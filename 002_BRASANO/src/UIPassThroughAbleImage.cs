using UnityEngine;

/// <summary>
/// Marks a UI image that a touch may pass through: UISystem.IsOverUI counts it as UI only when no
/// UIPassThroughButton is hit at the same point, and UIPassThroughButton skips it when passing an
/// event on.
/// </summary>
public class UIPassThroughAbleImage : MonoBehaviour
{
}
