/*
 * A scroller widget type that adds nothing to UIWidgetScrollerView.
 */
namespace UIFramework
{
    public class ScrollerView_ScrollerView_HistoryArmyInfo : UIWidgetScrollerView {}
}
