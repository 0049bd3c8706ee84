#pragma warning disable 1591

using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when an EnhancedScroller changes scroll positions
	/// </summary>
    public delegate void ScrollerScrolledDelegate(EnhancedScroller scroller, Vector2 val, float scrollPosition);
}
