#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when a cell view instantiates
	/// </summary>
    public delegate void CellViewInstantiated(EnhancedScroller scroller, EnhancedScrollerCellView cellView);
}
