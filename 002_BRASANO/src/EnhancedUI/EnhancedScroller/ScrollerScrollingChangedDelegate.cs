#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when an EnhancedScroller has a change in isScrolling
	/// </summary>
    public delegate void ScrollerScrollingChangedDelegate(EnhancedScroller scroller, bool scrolling);
}
